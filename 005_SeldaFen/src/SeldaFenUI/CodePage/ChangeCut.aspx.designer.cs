namespace SeldaFen
{
    public partial class ChangeCut
    {
        protected global::System.Web.UI.WebControls.Label lblStartDate;
        protected global::ZalroRio.Web.UI.Controls.DatePicker DateEnd;
        protected global::System.Web.UI.WebControls.HiddenField hdEmpNo;
        protected global::SeldaFen.UserControls.UcMessageBox UcMsg;
        protected global::System.Web.UI.WebControls.Button btnSave;
    }
}
