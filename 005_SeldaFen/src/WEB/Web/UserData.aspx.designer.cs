namespace SeldaFen
{
    public partial class UserData
    {
        protected global::System.Web.UI.WebControls.TextBox txtUserID;
        protected global::System.Web.UI.WebControls.TextBox txtPass;
        protected global::System.Web.UI.WebControls.TextBox txtEmpNo;
        protected global::System.Web.UI.WebControls.Label lblEmpName;
        protected global::System.Web.UI.WebControls.ImageButton btnSearch;
        protected global::System.Web.UI.WebControls.TextBox txtSection;
        protected global::System.Web.UI.WebControls.TextBox txtTel;
        protected global::ZalroRio.Web.UI.Controls.DatePicker DateStart;
        protected global::ZalroRio.Web.UI.Controls.DatePicker DateEnd;
        protected global::System.Web.UI.WebControls.Label lblMessage;
        protected global::System.Web.UI.WebControls.Label lblMsg;
        protected global::System.Web.UI.WebControls.Button btnOk;
        protected global::System.Web.UI.WebControls.HiddenField hdSearch;
        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;
        protected global::System.Web.UI.WebControls.HiddenField hd_TxtPassChanged;
        protected global::System.Web.UI.WebControls.HiddenField hdTabPage;
        protected global::System.Web.UI.WebControls.GridView gridViewTimes;
        protected global::System.Web.UI.WebControls.Panel pnlChk;
        protected global::System.Web.UI.WebControls.CheckBoxList chkSections;
        protected global::System.Web.UI.WebControls.Panel pnlGozarsh;
        protected global::System.Web.UI.WebControls.CheckBox chkKarkerd;
        protected global::System.Web.UI.WebControls.CheckBox chkMorakhasiMamoriat;
        protected global::System.Web.UI.WebControls.Panel pnlMain;
        protected global::System.Web.UI.WebControls.RadioButton rdSelf;
        protected global::System.Web.UI.WebControls.RadioButton rdSections;
        protected global::System.Web.UI.WebControls.Button btnAll;
        protected global::System.Web.UI.WebControls.Button btnNothing;
        protected global::System.Web.UI.WebControls.Button btnReverse;
    }
}
