namespace SeldaFen.Hardware {
    
    
    public partial class searchDevices {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Panel pnlgrvChannel;
        protected System.Web.UI.WebControls.GridView gdvChannel;
    }
}
