namespace SeldaFen.UserControls
{
    public partial class UCSearch
    {
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtFamily;
        protected global::System.Web.UI.WebControls.Label lblFamily;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtName;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtPersNo;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtEmpNo;
        protected global::System.Web.UI.WebControls.Button btnOk;
        protected global::System.Web.UI.WebControls.Button btnCancel;
    }
}
