namespace SeldaFen
{
    public partial class DutyInsUp
    {
        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;
        protected global::System.Web.UI.WebControls.HiddenField hdSearch;
        protected global::System.Web.UI.WebControls.HiddenField hdIsActive;
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.Label lblStartDateX;
        protected global::System.Web.UI.WebControls.Label lblStart;
        protected global::System.Web.UI.WebControls.Label lblPersNo;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtPersNo;
        protected global::System.Web.UI.WebControls.Label lblEmpName;
        protected global::System.Web.UI.WebControls.Label lblDutyKind;
        protected global::System.Web.UI.WebControls.DropDownList drpDutyType;
        protected global::System.Web.UI.WebControls.Label lblSatrtDate;
        protected global::ZalroRio.Web.UI.Controls.DatePicker DatePickerStart;
        protected global::System.Web.UI.WebControls.Label lblEndDate;
        protected global::ZalroRio.Web.UI.Controls.DatePicker DatePickerEnd;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtDuration;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtBabat;
        protected global::SeldaFen.UserControls.UcMessageBox Ucmsg;
        protected global::System.Web.UI.WebControls.Label lblMsg;
        protected global::System.Web.UI.WebControls.Button btnOk;
        protected global::SeldaFen.UserControls.UcConfirm UcConfirm1;
        protected global::System.Web.UI.WebControls.HiddenField hdRefID;
        protected global::System.Web.UI.WebControls.HiddenField hdStartDate;
        protected global::System.Web.UI.WebControls.HiddenField hdEndDate;
    }
}
