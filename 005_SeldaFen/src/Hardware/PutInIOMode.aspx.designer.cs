namespace SeldaFen.Hardware
{
    public partial class PutInIOMode
    {
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::System.Web.UI.WebControls.RadioButtonList rblIOMode;
        protected global::System.Web.UI.WebControls.Panel pnlgrvChannel;
        protected global::System.Web.UI.WebControls.GridView gdvChannel;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox2;
    }
}
