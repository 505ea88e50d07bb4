namespace SeldaFen
{
    public partial class KaseKarJobranShavanedehEdit
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.Label lblPersNo;
        protected global::System.Web.UI.WebControls.Label lblEmpName;
        protected global::System.Web.UI.WebControls.Label lblTitle;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtR;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtD;
        protected global::System.Web.UI.WebControls.Button btnOk;
        protected global::System.Web.UI.WebControls.Label lblMessage;
    }
}
