namespace SeldaFen
{
    public partial class RavesheMohasebeKarkarad
    {
        protected global::System.Web.UI.WebControls.HiddenField hdSelectedEmpNo;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trUpdate2;
        protected global::System.Web.UI.WebControls.Button btnAll;
        protected global::System.Web.UI.WebControls.Label lblMsg;
        protected global::SeldaFen.UserControls.UCSearch UCSearch1;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.GridView GridView2;
        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
        protected global::System.Web.UI.WebControls.Label lblCount;
    }
}
