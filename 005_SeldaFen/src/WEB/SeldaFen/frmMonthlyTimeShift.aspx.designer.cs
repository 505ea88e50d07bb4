namespace SeldaFen
{
    public partial class frmMonthlyTimeShift
    {
        protected global::System.Web.UI.ScriptManager myScriptManager;
        protected global::System.Web.UI.WebControls.ImageButton btnBack;
        protected global::System.Web.UI.WebControls.HiddenField hdFiterShowType;
        protected global::System.Web.UI.WebControls.HiddenField hdRepID;
        protected global::System.Web.UI.WebControls.Label labYear;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
        protected global::System.Web.UI.WebControls.CheckBox chboxfillData;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox chboxSelectAll;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.CheckBoxList CheckBoxList1;
        protected global::System.Web.UI.WebControls.Button btnView;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.HiddenField hdCountSECTIONs;
        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    }
}
