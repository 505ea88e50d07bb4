namespace SeldaFen.Hardware
{
    public partial class allowCards
    {
        protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected System.Web.UI.WebControls.HiddenField hdCode;
        protected System.Web.UI.WebControls.HiddenField IsSearch;
        protected System.Web.UI.WebControls.HiddenField hdCodeS;
        protected System.Web.UI.WebControls.HiddenField IsSearchS;
        protected System.Web.UI.WebControls.Label Label3;
        protected System.Web.UI.WebControls.DropDownList cmbSections;
        protected System.Web.UI.WebControls.Button btnShow;
        protected System.Web.UI.WebControls.CheckBox chkShowIsCut;
        protected System.Web.UI.WebControls.Label Label2;
        protected System.Web.UI.WebControls.Button btnSelectChannel;
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.Panel pnlWithFingerPrint;
        protected System.Web.UI.WebControls.GridView gdvAllowCards;
        protected System.Web.UI.WebControls.TextBox txtDEVICENO;
        protected System.Web.UI.WebControls.Panel pnlWithoutFingerPrint;
        protected System.Web.UI.WebControls.GridView gdvNotAllowCards;
        protected System.Web.UI.WebControls.ImageButton imgbtnOneLeft;
        protected System.Web.UI.WebControls.ImageButton imgbtnOneRight;
        protected System.Web.UI.WebControls.ImageButton imgbtnTwoLeft;
        protected System.Web.UI.WebControls.ImageButton imgbtnTwoRight;
        protected SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected System.Web.UI.WebControls.Button btnSearch;
        protected System.Web.UI.WebControls.Button btnSendAllow;
        protected System.Web.UI.WebControls.Button btnSendNotAllow;
        protected System.Web.UI.WebControls.Button btnDeleteAll;
        protected System.Web.UI.WebControls.Button btnCopy;
    }
}
