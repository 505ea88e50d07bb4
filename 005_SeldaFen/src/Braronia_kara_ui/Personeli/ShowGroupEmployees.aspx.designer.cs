namespace SeldaFen.Personeli
{
    public partial class ShowGroupEmployees
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.Label lblCount;
    }
}
