namespace SeldaFen
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.Panel pnlMain;
    }
}
