namespace SeldaFen.LoginForms
{
    public partial class ReadMessage
    {
        protected global::System.Web.UI.WebControls.TextBox txtUserName;
        protected global::System.Web.UI.WebControls.TextBox txtMessage;
        protected global::System.Web.UI.WebControls.Label lblMsg;
        protected global::System.Web.UI.WebControls.Button btnOk;
        protected global::System.Web.UI.WebControls.Button btnExit;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAnswer1;
        protected global::System.Web.UI.WebControls.TextBox txtAnswer;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAnswer;
        protected global::System.Web.UI.WebControls.Button btnSend;
    }
}
