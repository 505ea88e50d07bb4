namespace SeldaFen
{
    public partial class repMandeMorkhasi
    {
        protected global::System.Web.UI.ScriptManager myScriptManager;
        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::System.Web.UI.WebControls.ImageButton btnBack;
        protected global::System.Web.UI.WebControls.HiddenField hdFiterShowType;
        protected global::System.Web.UI.WebControls.HiddenField hdRepID;
        protected global::SeldaFen.UserControls.UcFilterMain UcReportFilterMain1;
        protected global::System.Web.UI.WebControls.Label labDate;
        protected global::ZalroRio.Web.UI.Controls.DatePicker dpDate;
        protected global::System.Web.UI.WebControls.Label labMoreThan;
        protected global::System.Web.UI.WebControls.TextBox txtStartTime;
        protected global::System.Web.UI.WebControls.DropDownList drpSign;
        protected global::System.Web.UI.WebControls.Label lablessThan;
        protected global::System.Web.UI.WebControls.TextBox txtEndTime;
        protected global::System.Web.UI.WebControls.CheckBox chboxsetMandehToZero;
        protected global::System.Web.UI.WebControls.Button btnView;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.Panel panReport;
        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    }
}
