namespace SeldaFen
{
    public partial class frmPayFormulaText
    {
        protected global::System.Web.UI.WebControls.GridView GridPayStructureText;

        protected global::System.Web.UI.WebControls.ListBox liboxListField;

        protected global::System.Web.UI.WebControls.Button btnNew;

        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;

        protected global::System.Web.UI.WebControls.Panel panEdit;

        protected global::System.Web.UI.WebControls.Label labID;

        protected global::System.Web.UI.WebControls.TextBox txtLenChr;

        protected global::System.Web.UI.WebControls.DropDownList drplistType;

        protected global::System.Web.UI.WebControls.TextBox txtExper_;

        protected global::System.Web.UI.WebControls.DropDownList drplistLeft;

        protected global::System.Web.UI.WebControls.Button btnCancel;

        protected global::System.Web.UI.WebControls.Button btnSave;

        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
    }
}
