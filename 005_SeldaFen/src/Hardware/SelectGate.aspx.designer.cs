namespace SeldaFen.Hardware {
    
    
    public partial class SelectGate {
        protected UserControls.CheckUserAccess CheckUserAccess1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Panel pnlgrvChannel;
        protected System.Web.UI.WebControls.GridView gdvGate;
        protected System.Web.UI.WebControls.Button btnSave;
        protected System.Web.UI.WebControls.Button btnExit;
        protected UserControls.UcMessageBox UcMessageBox1;
    }
}
