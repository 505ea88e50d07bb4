namespace SeldaFen
{
    public partial class EmpSpecMaster
    {
        protected global::System.Web.UI.HtmlControls.HtmlLink IEMenu6CSS;
        protected global::System.Web.UI.HtmlControls.HtmlForm frmMain;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.UpdateProgress UpdateProgress1;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder CPMain;
    }
}
