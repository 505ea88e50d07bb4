namespace SeldaFen
{
    public partial class KasrKareJobranShavandeh
    {
        protected global::System.Web.UI.WebControls.HiddenField hdSelectedEmpNo;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trUpdate2;
        protected global::System.Web.UI.WebControls.Button btnAllMount;
        protected global::System.Web.UI.WebControls.Button btnAllDay;
        protected global::System.Web.UI.WebControls.Label lblMsg;
        protected global::SeldaFen.UserControls.UCSearch UCSearch1;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.GridView GridView2;
        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
        protected global::System.Web.UI.WebControls.Label lblCount;
    }
}
