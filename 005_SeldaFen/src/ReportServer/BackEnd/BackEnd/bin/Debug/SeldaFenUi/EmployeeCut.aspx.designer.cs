namespace SeldaFen
{
    public partial class EmployeeCut
    {
        protected global::ZalroRio.Web.UI.Controls.DatePicker DatePicker1;

        protected global::ZalroRio.Web.UI.Controls.TextBox txtComment;

        protected global::System.Web.UI.WebControls.Label lblMsg;

        protected global::System.Web.UI.WebControls.Button btnOk;
    }
}
