namespace SeldaFen.Hardware {
    
    
    public partial class TestLink {
        protected UserControls.CheckUserAccess CheckUserAccess1;
        protected System.Web.UI.WebControls.Panel pnlgrvChannel;
        protected System.Web.UI.WebControls.GridView gdvChannel;
        protected UserControls.UcMessageBox UcMessageBox1;
        protected UserControls.UcMessageBox UcMessageBox2;
        protected System.Web.UI.HtmlControls.HtmlTable tblResult;
        protected System.Web.UI.WebControls.Label labDeviceVer;
        protected System.Web.UI.WebControls.Label labSerialNo;
        protected System.Web.UI.WebControls.Label labDeviceKind;
        protected System.Web.UI.WebControls.Label labDeviceSeries;
        protected System.Web.UI.WebControls.Label labTime_;
        protected System.Web.UI.WebControls.Label labDate_;
        protected System.Web.UI.WebControls.Label labReader1;
        protected System.Web.UI.WebControls.Label labLanguage;
        protected System.Web.UI.WebControls.Label labMemoryUsage;
        protected System.Web.UI.WebControls.Label labReaderStatus;
        protected System.Web.UI.WebControls.Label labBiosVersion;
        protected System.Web.UI.WebControls.Label labRecordCount;
        protected System.Web.UI.WebControls.Label labGrpsCode;
    }
}
