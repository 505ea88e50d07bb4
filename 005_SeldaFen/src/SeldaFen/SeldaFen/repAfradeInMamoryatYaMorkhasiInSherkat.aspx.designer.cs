namespace SeldaFen
{
    public partial class frmrepAfradeInMamoryatYaMorkhasiInSherkat
    {
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::System.Web.UI.WebControls.HiddenField hdFiterShowType;

        protected global::System.Web.UI.WebControls.CheckBoxList CheckBoxList1;

        protected global::System.Web.UI.WebControls.CheckBox chboxSelectAll;

        protected global::System.Web.UI.WebControls.HiddenField hdCountGroups;

        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;

        protected global::ZalroRio.Web.UI.Controls.DatePicker DatePicker1;

        protected global::ZalroRio.Web.UI.Controls.DatePicker DatePicker2;

        protected global::System.Web.UI.WebControls.Panel panReport;

        protected global::SeldaFen.UserControls.UcFilterMain UcReportFilterMain1;

        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;

        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    }
}
