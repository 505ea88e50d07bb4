namespace SeldaFen.UserControls
{
    public partial class UsersMain
    {
        protected global::System.Web.UI.WebControls.TextBox txtUserID;
        protected global::System.Web.UI.WebControls.TextBox txtPass;
        protected global::System.Web.UI.WebControls.Label lblEmpName;
        protected global::System.Web.UI.WebControls.ImageButton btnSearch;
        protected global::System.Web.UI.WebControls.TextBox txtSection;
        protected global::System.Web.UI.WebControls.TextBox txtTel;
        protected global::ZalroRio.Web.UI.Controls.DatePicker DateStart;
        protected global::ZalroRio.Web.UI.Controls.DatePicker DatePicker1;
        protected global::System.Web.UI.WebControls.Button btnOk;
        protected global::System.Web.UI.WebControls.Button btnCancel;
        protected global::System.Web.UI.WebControls.Button btnActiveTimes;
        protected global::System.Web.UI.WebControls.Button btnAccessLevel;
        protected global::System.Web.UI.WebControls.Button btnRegionLevel;
        protected global::System.Web.UI.WebControls.HiddenField hdSearch;
        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;
        protected global::System.Web.UI.WebControls.Label lblMessage;
    }
}
