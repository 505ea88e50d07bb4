namespace SeldaFen
{

    public partial class frmrepKarkardChandMahayePersonnel
    {

        protected global::System.Web.UI.ScriptManager myScriptManager;

        protected global::System.Web.UI.WebControls.ImageButton btnBack;

        protected global::System.Web.UI.WebControls.HiddenField hdFiterShowType;

        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;

        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::SeldaFen.UserControls.UcFilterMain UcReportFilterMain1;

        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::System.Web.UI.WebControls.TextBox txtYear;

        protected global::System.Web.UI.WebControls.Label Label2;

        protected global::System.Web.UI.WebControls.DropDownList drpSMonth;

        protected global::System.Web.UI.WebControls.Label Label3;

        protected global::System.Web.UI.WebControls.DropDownList drpEMonth;

        protected global::System.Web.UI.WebControls.RadioButtonList rGroupTafzieli;

        protected global::System.Web.UI.WebControls.Label Label4;

        protected global::System.Web.UI.WebControls.TextBox txtAlalHesab;

        protected global::System.Web.UI.WebControls.CheckBox chboxKasrKar;

        protected global::System.Web.UI.WebControls.TextBox txtKasrSaat;

        protected global::System.Web.UI.WebControls.CompareValidator CompareValidator1;

        protected global::System.Web.UI.WebControls.Label labKasrKar;

        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;

        protected global::System.Web.UI.WebControls.Button btnView;

        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;

        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    }
}
