namespace SeldaFen
{
    public partial class KaseKarJobranShavanedehAllMount
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtD;
        protected global::System.Web.UI.WebControls.Button btnOk;
        protected global::System.Web.UI.WebControls.Label lblMessage;
    }
}
