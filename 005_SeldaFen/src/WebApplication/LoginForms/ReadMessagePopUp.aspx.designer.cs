namespace SeldaFen.LoginForms
{
    public partial class ReadMessagePopUp
    {
        protected global::System.Web.UI.WebControls.TextBox txtUserName;

        protected global::System.Web.UI.WebControls.TextBox txtMessage;
    }
}
