namespace SeldaFen
{
    public partial class Grp4Edit
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;

        protected global::System.Web.UI.WebControls.Label lblPersNo;

        protected global::ZalroRio.Web.UI.Controls.TextBox txtGradeNo;

        protected global::System.Web.UI.WebControls.Label lblTitle;

        protected global::ZalroRio.Web.UI.Controls.TextBox txtTitle;

        protected global::System.Web.UI.WebControls.Button btnOk;

        protected global::System.Web.UI.WebControls.Label lblMessage;
    }
}
