namespace SeldaFen
{
    public partial class ChangePassword
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.Label lblUserName;
        protected global::System.Web.UI.WebControls.Label lblName;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtOldPass;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RqOld;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtNewPass;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RqNew;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtRepeat;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RqRepeat;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.Button btnOk;
        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;
    }
}
