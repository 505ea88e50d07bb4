namespace SeldaFen.Hardware
{
    public partial class DefineGate
    {
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::System.Web.UI.WebControls.GridView gdvGate;

        protected global::System.Web.UI.WebControls.TextBox txtGateID;

        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;

        protected global::System.Web.UI.WebControls.TextBox txtTitle;
    }
}
