namespace SeldaFen
{
    public partial class Report
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Html1;
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlLink IEMenu6CSS;
        protected global::System.Web.UI.HtmlControls.HtmlForm frmMain;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder CPMain;
    }
}
