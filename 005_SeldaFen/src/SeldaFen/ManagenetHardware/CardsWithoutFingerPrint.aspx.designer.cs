namespace SeldaFen.Hardware
{
    public partial class CardsWithoutFingerPrint
    {
        protected global::System.Web.UI.WebControls.TextBox txtWOFNG_DEVICENO;

        protected global::System.Web.UI.WebControls.HiddenField hdCode;

        protected global::System.Web.UI.WebControls.HiddenField IsSearch;

        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;

        protected global::System.Web.UI.WebControls.HiddenField IsSearchS;

        protected global::System.Web.UI.WebControls.HiddenField hdCodeS;

        protected global::System.Web.UI.WebControls.GridView gdvWithFingerPrint;

        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::System.Web.UI.WebControls.Button btnSelectChannel;

        protected global::System.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.GridView gdvWithoutFingerPrint;

        protected global::System.Web.UI.WebControls.Button BtnOk;

        protected global::System.Web.UI.WebControls.TextBox txtPassword;

        protected global::System.Web.UI.HtmlControls.HtmlTable TBL_Show;
    }
}
