namespace SeldaFen.Personeli
{
    public partial class PersonelTaghvimeKhasMazadeKar
    {
        protected global::System.Web.UI.WebControls.DropDownList drpSectionSelect;
        protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
        protected global::System.Web.UI.WebControls.Button btnType;
        protected global::System.Web.UI.WebControls.TextBox txtTime;
        protected global::System.Web.UI.WebControls.Button btnTime;
        protected global::System.Web.UI.WebControls.Label lblMessage;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.Label lblCount;
    }
}
