namespace SeldaFen
{
    public partial class frmListePersonnelShagheldarYekTariekheKhas
    {
        protected global::System.Web.UI.ScriptManager myScriptManager;
        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::System.Web.UI.WebControls.ImageButton btnBack;
        protected global::System.Web.UI.WebControls.Label lblDate;
        protected global::ZalroRio.Web.UI.Controls.DatePicker dpDate_;
        protected global::System.Web.UI.WebControls.HiddenField hdFiterShowType;
        protected global::System.Web.UI.WebControls.Button btnShow;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    }
}
