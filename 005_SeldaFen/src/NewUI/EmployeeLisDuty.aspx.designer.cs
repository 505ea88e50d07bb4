namespace SeldaFen
{
    public partial class EmployeeLisDuty
    {
        protected global::SeldaFen.UserControls.UCSearch UCSearch1;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.GridView GridView2;

        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;

        protected global::System.Web.UI.WebControls.Label lblCount;

        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::System.Web.UI.WebControls.Button btnPostback;
    }
}
