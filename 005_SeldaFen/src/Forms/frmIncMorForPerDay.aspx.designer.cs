namespace SeldaFen
{
    public partial class frmIncMorForPerDay
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.GridView GridViewIncMorForPerDay;
        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected global::System.Web.UI.WebControls.Panel panEdit;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.Label labEmp_type;
        protected global::System.Web.UI.WebControls.TextBox txtSave_Mor;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.Button btnCancel;
        protected global::System.Web.UI.WebControls.Panel panEdit1;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox2;
        protected global::System.Web.UI.WebControls.Label labEmp_type1;
        protected global::System.Web.UI.WebControls.TextBox txtSave_MorMinute;
        protected global::System.Web.UI.WebControls.TextBox txtSave_MorSeconde;
        protected global::System.Web.UI.WebControls.Button btnSave1;
        protected global::System.Web.UI.WebControls.Button btnCancel1;
    }
}
