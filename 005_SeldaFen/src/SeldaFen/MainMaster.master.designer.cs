namespace SeldaFen
{
    public partial class MainMaster
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Html1;
        protected global::System.Web.UI.HtmlControls.HtmlLink IEMenu6CSS;
        protected global::System.Web.UI.HtmlControls.HtmlForm frmMain;
        protected global::System.Web.UI.ScriptManager myScriptManager;
        protected global::System.Web.UI.WebControls.Label lblPersianDate;
        protected global::System.Web.UI.WebControls.Label CompanyName;
        protected global::System.Web.UI.WebControls.Label lblVersion;
        protected global::System.Web.UI.WebControls.Label LabelServer;
        protected global::Telerik.Web.UI.RadMenu RadMenuMain;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.UpdateProgress UpdateProgress1;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder CPMain;
        protected global::System.Web.UI.WebControls.LinkButton lnkUnreadMeaasge;
        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected global::System.Web.UI.WebControls.Label lblUserNameX;
        protected global::System.Web.UI.WebControls.Label lblUserName;
        protected global::System.Web.UI.WebControls.Label lblCurrentYear;
        protected global::System.Web.UI.WebControls.Label lblCurrentYearX;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Label lblName;
    }
}
