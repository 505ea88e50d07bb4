namespace SeldaFen
{
    public partial class frmrepPeopleInLeaveOrErand
    {
        protected global::System.Web.UI.WebControls.HiddenField hdFiterShowType;

        protected global::ZalroRio.Web.UI.Controls.DatePicker DatePicker1;

        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::SeldaFen.UserControls.UcFilterMain UcReportFilterMain1;

        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;

        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;

        protected global::System.Web.UI.WebControls.Panel panReport;
    }
}
