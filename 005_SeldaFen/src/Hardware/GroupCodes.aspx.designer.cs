namespace SeldaFen.Hardware
{
    public partial class GroupCodes
    {
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::System.Web.UI.WebControls.Panel pnlgrvChannel;
        protected global::System.Web.UI.WebControls.GridView gdvChannel;
        protected global::System.Web.UI.WebControls.Label lblDEVICENUM;
        protected global::System.Web.UI.WebControls.TextBox txtDeviceNo;
        protected global::System.Web.UI.WebControls.Label lblGrp1;
        protected global::System.Web.UI.WebControls.TextBox txtGrp1;
        protected global::System.Web.UI.WebControls.Label lblGrp2;
        protected global::System.Web.UI.WebControls.TextBox txtGrp2;
        protected global::System.Web.UI.WebControls.Label lblGrp3;
        protected global::System.Web.UI.WebControls.TextBox txtGrp3;
        protected global::System.Web.UI.WebControls.Label lblGrp4;
        protected global::System.Web.UI.WebControls.TextBox txtGrp4;
        protected global::System.Web.UI.WebControls.Label lblGrp5;
        protected global::System.Web.UI.WebControls.TextBox txtGrp5;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.Button btnCancel;
    }
}
