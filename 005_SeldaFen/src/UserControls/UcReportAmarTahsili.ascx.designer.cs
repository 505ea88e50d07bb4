namespace SeldaFen.UserControls
{
    public partial class UcReportAmarTahsili
    {
        protected global::System.Web.UI.WebControls.Panel pnlEmployeeType;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox Checkbox1;
        protected global::System.Web.UI.WebControls.CheckBoxList chkEmployeeType;
    }
}
