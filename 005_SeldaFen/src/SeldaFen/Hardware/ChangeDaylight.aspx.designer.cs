namespace SeldaFen.Hardware
{
    public partial class ChangeDaylight
    {
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::System.Web.UI.WebControls.GridView gdvChannel;

        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;

        protected global::System.Web.UI.WebControls.TextBox txtForward1;

        protected global::System.Web.UI.WebControls.TextBox txtForward2;

        protected global::System.Web.UI.WebControls.TextBox txtBackward1;

        protected global::System.Web.UI.WebControls.TextBox txtBackward2;

        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox2;
    }
}
