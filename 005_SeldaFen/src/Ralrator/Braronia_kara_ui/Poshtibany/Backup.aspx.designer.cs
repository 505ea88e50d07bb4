namespace SeldaFen.Poshtibany
{
    public partial class Backup
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.Label lblName;
        protected global::System.Web.UI.WebControls.TextBox txtName;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.TextBox txtPath;
        protected global::System.Web.UI.WebControls.Button btnOk;
    }
}
