namespace SeldaFen.Hardware
{
    public partial class ReceiveData
    {
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::System.Web.UI.WebControls.Panel pnlgrvChannel;
        protected global::System.Web.UI.WebControls.GridView gdvChannel;
        protected global::System.Web.UI.WebControls.TextBox txtInformation;
        protected global::System.Web.UI.WebControls.Button btnReceive;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
    }
}
