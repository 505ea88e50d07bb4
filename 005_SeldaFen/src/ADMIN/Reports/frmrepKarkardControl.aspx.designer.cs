namespace SeldaFen
{
    public partial class frmrepKarkardControl
    {
        protected global::System.Web.UI.ScriptManager myScriptManager;
        protected global::System.Web.UI.WebControls.ImageButton btnBack;
        protected global::System.Web.UI.WebControls.HiddenField hdFiterShowType;
        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::SeldaFen.UserControls.UcFilterMain UcReportFilterMain1;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.TextBox txtYear;
        protected global::System.Web.UI.WebControls.DropDownList drpMonth;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.TextBox txtValS;
        protected global::System.Web.UI.WebControls.Label labTimeDay;
        protected global::System.Web.UI.WebControls.Label Label7;
        protected global::System.Web.UI.WebControls.TextBox txtValE;
        protected global::System.Web.UI.WebControls.Label labTimeDay1;
        protected global::System.Web.UI.WebControls.Label labChangeText;
        protected global::System.Web.UI.WebControls.Label Label10;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.RadioButtonList rgrpKarkardItems;
        protected global::System.Web.UI.WebControls.DropDownList drpTimerCounter;
        protected global::System.Web.UI.WebControls.Button btnView;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    }
}
