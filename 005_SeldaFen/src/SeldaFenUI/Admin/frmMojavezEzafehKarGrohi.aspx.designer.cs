namespace SeldaFen
{
    public partial class frmMojavezEzafehKarGrohi
    {
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::System.Web.UI.WebControls.Button btnAdd;

        protected global::System.Web.UI.WebControls.Button btnDel;

        protected global::ZalroRio.Web.UI.Controls.DatePicker dateFrom;

        protected global::ZalroRio.Web.UI.Controls.DatePicker dateTo;

        protected global::System.Web.UI.WebControls.DropDownList drpSpecialGroup;

        protected global::System.Web.UI.WebControls.DropDownList drpSection;

        protected global::System.Web.UI.WebControls.RadioButtonList rdSelect;

        protected global::System.Web.UI.WebControls.TextBox txtTime1;

        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
    }
}
