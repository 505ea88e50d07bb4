namespace SeldaFen
{
    public partial class ViewMorList
    {
        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;

        protected global::System.Web.UI.WebControls.Label lblEmpName;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::SeldaFen.UserControls.UcMessageBox Ucmsg;
    }
}
