namespace SeldaFen
{
    public partial class MorTypeEdit
    {
        protected global::System.Web.UI.WebControls.Label lblTitle;

        protected global::System.Web.UI.WebControls.RadioButtonList rdActiveDisactive;

        protected global::SeldaFen.UserControls.UcMessageBox Ucmsg;

        protected global::System.Web.UI.WebControls.Button btnOk;
    }
}
