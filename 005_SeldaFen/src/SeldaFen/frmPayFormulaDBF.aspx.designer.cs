namespace SeldaFen
{
    public partial class frmPayFormulaDBF
    {
        protected global::System.Web.UI.WebControls.GridView GridViewPayStructureDBF;
        protected global::System.Web.UI.WebControls.ListBox liboxListField;
        protected global::System.Web.UI.WebControls.Button btnNew;
        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected global::System.Web.UI.WebControls.Panel panEdit;
        protected global::System.Web.UI.WebControls.Label labID;
        protected global::System.Web.UI.WebControls.TextBox txtFieldName;
        protected global::System.Web.UI.WebControls.TextBox txtLen_;
        protected global::System.Web.UI.WebControls.DropDownList drplistType;
        protected global::System.Web.UI.WebControls.TextBox txtExper_;
        protected global::System.Web.UI.WebControls.Button btnCancel0;
        protected global::System.Web.UI.WebControls.Button btnSave0;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
    }
}
