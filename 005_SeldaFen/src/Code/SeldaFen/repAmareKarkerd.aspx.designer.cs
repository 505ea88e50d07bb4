namespace SeldaFen
{
    public partial class repAmareKarkerd
    {
        protected global::System.Web.UI.ScriptManager myScriptManager;
        protected global::System.Web.UI.WebControls.HiddenField hdSearch;
        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;
        protected global::System.Web.UI.WebControls.ImageButton btnBack;
        protected global::System.Web.UI.WebControls.HiddenField hdFiterShowType;
        protected global::System.Web.UI.WebControls.HiddenField hdRepID;
        protected global::System.Web.UI.WebControls.TextBox txtYear;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList2;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox chboxSelectAll;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.CheckBoxList CheckBoxList1;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.HiddenField hdCountSections;
        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::System.Web.UI.WebControls.Button btnView;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox2;
        protected global::System.Web.UI.WebControls.Panel panReport;
        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    }
}
