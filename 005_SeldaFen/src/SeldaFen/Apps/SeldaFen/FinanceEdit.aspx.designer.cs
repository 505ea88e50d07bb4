namespace SeldaFen
{
    public partial class FinanceEdit
    {
        protected global::System.Web.UI.WebControls.Panel PanEditParameter;
        protected global::System.Web.UI.WebControls.Label labTitleVariable;
        protected global::System.Web.UI.WebControls.Label labVariable;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.TextBox txtTitle;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.TextBox txtSub_title;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.TextBox txtOneTitle;
        protected global::System.Web.UI.WebControls.Label Label6;
        protected global::System.Web.UI.WebControls.TextBox txtReport_No;
        protected global::System.Web.UI.WebControls.Label labR_S_Type;
        protected global::System.Web.UI.WebControls.DropDownList drpR_S_Type;
        protected global::System.Web.UI.WebControls.CheckBox chboxRep_Active;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.Label lblMsg;
    }
}
