namespace SeldaFen.Personeli
{
    public partial class ShowPersonelByGroup
    {
        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
