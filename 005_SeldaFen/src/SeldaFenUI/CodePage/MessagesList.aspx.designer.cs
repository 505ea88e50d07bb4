namespace SeldaFen.LoginForms
{
    public partial class MessagesList
    {
        protected global::System.Web.UI.WebControls.Label lblMsg;
        protected global::System.Web.UI.WebControls.Button btnExit;
    }
}
