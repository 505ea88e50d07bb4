namespace SeldaFen.UserControls
{
    public partial class UcConfirm
    {
        protected global::System.Web.UI.WebControls.HiddenField hdMsgID;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblMsg;
        protected global::System.Web.UI.WebControls.Label lblMsg;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.Button btnCancel;
    }
}
