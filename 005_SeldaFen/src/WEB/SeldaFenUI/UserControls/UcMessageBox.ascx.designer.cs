namespace SeldaFen.UserControls
{
    public partial class UcMessageBox
    {
        protected global::System.Web.UI.WebControls.Label lblMessage;
    }
}
