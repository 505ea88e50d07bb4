namespace SeldaFen.Hardware
{
    public partial class GetRamImage
    {
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::System.Web.UI.WebControls.Panel pnlgrvChannel;
        protected global::System.Web.UI.WebControls.GridView gdvChannel;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell HrefLink;
        protected global::System.Web.UI.WebControls.TextBox txtInformation;
        protected global::System.Web.UI.WebControls.Button btnReceive;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
    }
}
