namespace SeldaFen
{
    public partial class DarsadNobatKariAll
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.Label lblTitle;
        protected global::ZalroRio.Web.UI.Controls.DropDownList drpDarsadNobatKari;
        protected global::System.Web.UI.WebControls.Button btnOk;
        protected global::System.Web.UI.WebControls.Label lblMessage;
    }
}
