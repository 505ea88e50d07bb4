namespace SeldaFen
{
    public partial class Jabejaii
    {
        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;

        protected global::System.Web.UI.WebControls.TextBox txtEmpNo;

        protected global::System.Web.UI.WebControls.HiddenField hdSearch;

        protected global::System.Web.UI.WebControls.DropDownList drpGroups;

        protected global::ZalroRio.Web.UI.Controls.DatePicker DatePickerStart;

        protected global::System.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.RadioButton rdSanavi;

        protected global::System.Web.UI.WebControls.Label lblMsg;

        protected global::System.Web.UI.WebControls.TextBox txtDuration;

        protected global::System.Web.UI.WebControls.RadioButton rdBemodat;

        protected global::System.Web.UI.WebControls.Label lblRooz;

        protected global::System.Web.UI.WebControls.Label lblName;

        protected global::System.Web.UI.WebControls.TextBox txtCurrentGroup;

        protected global::System.Web.UI.WebControls.Button btnOk;
    }
}
