namespace SeldaFen
{
    public partial class frmrepMorkhasiEjbariSaleJari
    {
        protected global::System.Web.UI.ScriptManager myScriptManager;
        protected global::System.Web.UI.WebControls.HiddenField hdSearch;
        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;
        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::System.Web.UI.WebControls.ImageButton btnBack;
        protected global::System.Web.UI.WebControls.HiddenField hdFiterShowType;
        protected global::System.Web.UI.WebControls.HiddenField hdRepID;
        protected global::SeldaFen.UserControls.UcFilterMain UcReportFilterMain1;
        protected global::System.Web.UI.WebControls.Label labYear;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtYear;
        protected global::System.Web.UI.WebControls.Label labDescribe;
        protected global::System.Web.UI.WebControls.CheckBox chboxShowZeroMorkhasiEjbari;
        protected global::System.Web.UI.WebControls.Button btnView;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.Panel panReport;
        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    }
}
