namespace SeldaFen.Personeli
{
    public partial class kasrMorakhasiPersonelTaghvimeKhas
    {
        protected global::System.Web.UI.WebControls.DropDownList drpSectionSelect;
        protected global::System.Web.UI.WebControls.TextBox txtTime;
        protected global::System.Web.UI.WebControls.Button btnTime;
        protected global::System.Web.UI.WebControls.Label lblMessage;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.Label lblCount;
    }
}
