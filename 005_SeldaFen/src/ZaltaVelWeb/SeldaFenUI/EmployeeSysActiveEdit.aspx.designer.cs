namespace SeldaFen
{
    public partial class EmployeeSysActiveEdit
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;

        protected global::System.Web.UI.WebControls.Label lblDutyKind;

        protected global::System.Web.UI.WebControls.Label lblTitle;

        protected global::System.Web.UI.WebControls.RadioButtonList rdActiveDisactive;

        protected global::SeldaFen.UserControls.UcMessageBox Ucmsg;

        protected global::System.Web.UI.WebControls.Button btnOk;
    }
}
