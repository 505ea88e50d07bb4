namespace SeldaFen
{
    public partial class ViewDutyList
    {
        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;

        protected global::System.Web.UI.WebControls.Label lblEmpName;

        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
