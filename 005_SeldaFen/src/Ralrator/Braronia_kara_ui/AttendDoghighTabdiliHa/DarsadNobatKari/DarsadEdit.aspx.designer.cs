namespace SeldaFen
{
    public partial class DarsadEdit
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.Label lblPersNo;
        protected global::System.Web.UI.WebControls.Label lblEmpName;
        protected global::System.Web.UI.WebControls.Label lblTitle;
        protected global::ZalroRio.Web.UI.Controls.DropDownList drpDarsadNobatKari;
        protected global::System.Web.UI.WebControls.Button btnOk;
        protected global::System.Web.UI.WebControls.Label lblMessage;
    }
}
