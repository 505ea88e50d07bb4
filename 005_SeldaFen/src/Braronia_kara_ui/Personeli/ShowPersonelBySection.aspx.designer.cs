namespace SeldaFen.Personeli
{
    public partial class ShowPersonelBySection
    {
        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
