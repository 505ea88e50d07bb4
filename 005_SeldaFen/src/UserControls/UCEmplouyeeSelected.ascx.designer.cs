namespace SeldaFen.UserControls
{
    public partial class UCEmplouyeeSelected
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView GridView2;
    }
}
