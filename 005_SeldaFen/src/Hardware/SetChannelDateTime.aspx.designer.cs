namespace SeldaFen.Hardware {
    
    
    public partial class SetChannelDateTime {
        protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected System.Web.UI.WebControls.Label labTitleDate;
        protected System.Web.UI.WebControls.Label labDate;
        protected System.Web.UI.WebControls.Label labTitleTime;
        protected System.Web.UI.WebControls.Label labTime;
        protected System.Web.UI.WebControls.Panel pnlgrvChannel;
        protected System.Web.UI.WebControls.GridView gdvChannel;
        protected SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected SeldaFen.UserControls.UcMessageBox UcMessageBox2;
    }
}
