namespace SeldaFen.LoginForms
{
    public partial class SendMessage
    {
        protected global::System.Web.UI.WebControls.TextBox txtUserName;
        protected global::System.Web.UI.WebControls.Button btnAll;
        protected global::System.Web.UI.WebControls.Button btnNothing;
        protected global::System.Web.UI.WebControls.Button btnReverse;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.CheckBoxList chkUsers;
        protected global::System.Web.UI.WebControls.DropDownList drpPriority;
        protected global::System.Web.UI.WebControls.TextBox txtMesaage;
        protected global::System.Web.UI.WebControls.Label lblMsg;
        protected global::System.Web.UI.WebControls.Button btnOk;
        protected global::System.Web.UI.WebControls.Button btnExit;
    }
}
