namespace SeldaFen
{
    public partial class EmployeeTypeEdit
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.Label lblPersNo;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtEmpTypeNo;
        protected global::System.Web.UI.WebControls.Label lblDutyKind;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtTitle;
        protected global::SeldaFen.UserControls.UcMessageBox Ucmsg;
        protected global::System.Web.UI.WebControls.Button btnOk;
    }
}
