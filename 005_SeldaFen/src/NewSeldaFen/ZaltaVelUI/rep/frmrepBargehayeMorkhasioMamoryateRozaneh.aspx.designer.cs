namespace SeldaFen
{
    public partial class frmrepBargehayeMorkhasioMamoryateRozaneh
    {
        protected global::System.Web.UI.ScriptManager myScriptManager;
        protected global::System.Web.UI.WebControls.ImageButton btnBack;
        protected global::System.Web.UI.WebControls.HiddenField hdFiterShowType;
        protected global::System.Web.UI.WebControls.HiddenField hdRepID;
        protected global::SeldaFen.UserControls.UcFilterMain UcReportFilterMain1;
        protected global::System.Web.UI.WebControls.Label labMonth;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
        protected global::System.Web.UI.WebControls.Label labfrom1;
        protected global::ZalroRio.Web.UI.Controls.DatePicker DatePicker1;
        protected global::System.Web.UI.WebControls.Label labto1;
        protected global::ZalroRio.Web.UI.Controls.DatePicker DatePicker2;
        protected global::System.Web.UI.WebControls.Label labfrom;
        protected global::System.Web.UI.WebControls.TextBox txtSDay;
        protected global::System.Web.UI.WebControls.Label labto2;
        protected global::System.Web.UI.WebControls.TextBox txtEDay;
        protected global::System.Web.UI.WebControls.Label labto3;
        protected global::System.Web.UI.WebControls.CheckBox chboxGhararDadSaati;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox chboxSelectAll;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.CheckBoxList CheckBoxList1;
        protected global::System.Web.UI.WebControls.Button btnView;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.HiddenField hdCountGroups;
        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::System.Web.UI.WebControls.Panel panReport;
        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    }
}
