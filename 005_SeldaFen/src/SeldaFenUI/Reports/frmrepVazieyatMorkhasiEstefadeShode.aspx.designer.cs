namespace SeldaFen
{
    public partial class frmrepVazieyatMorkhasiEstefadeShode
    {
        protected global::System.Web.UI.ScriptManager myScriptManager;
        protected global::System.Web.UI.WebControls.HiddenField hdSearch;
        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;
        protected global::System.Web.UI.WebControls.ImageButton btnBack;
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::System.Web.UI.WebControls.HiddenField hdFiterShowType;
        protected global::System.Web.UI.WebControls.HiddenField hdRepID;
        protected global::SeldaFen.UserControls.UcFilterMain UcReportFilterMain1;
        protected global::System.Web.UI.WebControls.Label labYear;
        protected global::System.Web.UI.WebControls.TextBox txtYear;
        protected global::System.Web.UI.WebControls.CheckBox chboxIsCut;
        protected global::System.Web.UI.WebControls.TextBox txtbossFullName;
        protected global::System.Web.UI.WebControls.TextBox txtSectionTitle;
        protected global::System.Web.UI.WebControls.Button btnView;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.Panel panReport;
        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    }
}
