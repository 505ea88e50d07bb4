namespace SeldaFen
{
    public partial class ViewKartTaradod
    {
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;

        protected global::System.Web.UI.WebControls.DropDownList drlYear;

        protected global::System.Web.UI.WebControls.Panel panReport;

        protected global::System.Web.UI.WebControls.Label lblNameFamil;

        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    }
}
