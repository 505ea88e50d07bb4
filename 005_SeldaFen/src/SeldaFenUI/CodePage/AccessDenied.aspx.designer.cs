namespace SeldaFen
{
    public partial class AccessDenied
    {
        protected global::System.Web.UI.WebControls.Label lbl;
    }
}
