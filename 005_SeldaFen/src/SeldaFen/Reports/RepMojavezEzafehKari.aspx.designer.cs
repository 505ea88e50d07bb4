namespace SeldaFen
{
    public partial class RepMojavezEzafekari
    {
        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected global::System.Web.UI.ScriptManager myScriptManager;
        protected global::System.Web.UI.WebControls.HiddenField hdSearch;
        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::System.Web.UI.WebControls.Label lblGozaresh;
        protected global::System.Web.UI.WebControls.ImageButton ImageButn;
        protected global::System.Web.UI.WebControls.ImageButton btnBack;
        protected global::System.Web.UI.WebControls.HiddenField hdFiterShowType;
        protected global::SeldaFen.UserControls.UcFilterMain UcReportFilterMain1;
        protected global::ZalroRio.Web.UI.Controls.DatePicker DateFrom;
        protected global::ZalroRio.Web.UI.Controls.DatePicker DateEnd;
        protected global::System.Web.UI.WebControls.Button btnView;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    }
}
