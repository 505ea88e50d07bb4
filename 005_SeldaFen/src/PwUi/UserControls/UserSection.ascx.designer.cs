namespace SeldaFen.UserControls
{
    public partial class UserSection
    {
        protected global::System.Web.UI.WebControls.Panel pnlChk;
        protected global::System.Web.UI.WebControls.CheckBoxList chkSections;
        protected global::System.Web.UI.WebControls.Panel pnlMain;
        protected global::System.Web.UI.WebControls.RadioButton rdSelf;
        protected global::System.Web.UI.WebControls.RadioButton rdSections;
        protected global::System.Web.UI.WebControls.Button btnAll;
        protected global::System.Web.UI.WebControls.Button btnNothing;
        protected global::System.Web.UI.WebControls.Button btnReverse;
    }
}
