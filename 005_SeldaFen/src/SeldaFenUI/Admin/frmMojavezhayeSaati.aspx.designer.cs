namespace SeldaFen
{
    public partial class frmMojavezhayeSaati
    {
        protected global::System.Web.UI.WebControls.HiddenField hdSearch;

        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::System.Web.UI.WebControls.Button btnOK;

        protected global::System.Web.UI.WebControls.DropDownList drpKind;

        protected global::ZalroRio.Web.UI.Controls.DatePicker dateS;

        protected global::System.Web.UI.WebControls.Label lblKind;

        protected global::System.Web.UI.WebControls.Label lblName;

        protected global::System.Web.UI.WebControls.RadioButtonList rdTimes;

        protected global::System.Web.UI.WebControls.Label lblTime;

        protected global::System.Web.UI.WebControls.Label lblMessage;

        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;

        protected global::System.Web.UI.WebControls.TextBox txtPersNo;

        protected global::System.Web.UI.WebControls.Panel pnlInOut;
    }
}
