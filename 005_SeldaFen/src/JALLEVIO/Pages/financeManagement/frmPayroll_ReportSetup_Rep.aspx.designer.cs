namespace SeldaFen
{
    public partial class frmRepQtyFinantialReport
    {
        protected global::System.Web.UI.WebControls.HiddenField hdUpdate;

        protected global::System.Web.UI.WebControls.GridView GridViewRepQtyFinantialReport;

        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::System.Web.UI.WebControls.Label labVariable;

        protected global::System.Web.UI.WebControls.TextBox txtOneTitle;

        protected global::System.Web.UI.WebControls.TextBox txtReport_No;

        protected global::System.Web.UI.WebControls.TextBox txtSub_title;

        protected global::System.Web.UI.WebControls.TextBox txtTitle;

        protected global::System.Web.UI.WebControls.CheckBox chboxRep_Active;

        protected global::System.Web.UI.WebControls.HiddenField hidCard_No;

        protected global::System.Web.UI.WebControls.DropDownList drpR_S_Type;

        protected global::System.Web.UI.WebControls.Label labR_S_Type;

        protected global::System.Web.UI.WebControls.Panel PanEditParameter;

        protected global::System.Web.UI.WebControls.Label lblMessage;
    }
}
