namespace SeldaFen
{
    public partial class MainMasterLogin
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Html1;
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlLink IEMenu6CSS;
        protected global::System.Web.UI.HtmlControls.HtmlForm frmMain;
        protected global::System.Web.UI.ScriptManager myScriptManager;
        protected global::System.Web.UI.WebControls.Label lblPersianDate;
        protected global::System.Web.UI.WebControls.Label lblVersion;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder CpBody;
        protected global::System.Web.UI.WebControls.Label lblICoName;
    }
}
