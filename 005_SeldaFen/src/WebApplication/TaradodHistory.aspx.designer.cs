namespace SeldaFen
{
    public partial class TaradodHistory
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
