namespace SeldaFen
{
    public partial class JabejaiiTaradod
    {
        protected global::ZalroRio.Web.UI.Controls.DatePicker dateFrom;

        protected global::System.Web.UI.WebControls.DropDownList drpGroups;

        protected global::System.Web.UI.WebControls.TextBox txtDuration;

        protected global::System.Web.UI.WebControls.Label lblMsg;
    }
}
