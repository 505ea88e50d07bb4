namespace SeldaFen
{
    public partial class repEmptyShift
    {
        protected global::System.Web.UI.WebControls.ImageButton btnBack;

        protected global::System.Web.UI.WebControls.Panel panReport;

        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;

        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;

        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
    }
}
