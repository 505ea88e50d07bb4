namespace SeldaFen.Hardware
{
    public partial class DefineDevice
    {
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::System.Web.UI.WebControls.GridView gdvChannel;

        protected global::System.Web.UI.WebControls.DropDownList drplGateID;

        protected global::System.Web.UI.WebControls.TextBox txtDEVICENUM;

        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;

        protected global::System.Web.UI.WebControls.TextBox txtIPEthernet;

        protected global::System.Web.UI.WebControls.TextBox txtTIMEOUT;

        protected global::System.Web.UI.WebControls.TextBox txtINSTALLPLACE;

        protected global::System.Web.UI.WebControls.DropDownList drplCHANNELTYPE;

        protected global::System.Web.UI.WebControls.DropDownList drplECHO;

        protected global::System.Web.UI.WebControls.TextBox txtUDPPortNO;

        protected global::System.Web.UI.WebControls.DropDownList drplSPEED;
    }
}
