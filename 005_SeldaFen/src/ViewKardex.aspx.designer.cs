namespace SeldaFen
{
    public partial class ViewKardex
    {
        protected global::System.Web.UI.WebControls.Label lblNameFamil;

        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.HiddenField hdRemTime;
    }
}
