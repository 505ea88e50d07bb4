namespace SeldaFen
{
    public partial class MorList
    {
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::System.Web.UI.WebControls.Button btnInsert;

        protected global::System.Web.UI.WebControls.HiddenField hdAccess;

        protected global::System.Web.UI.WebControls.HiddenField hdSearch;

        protected global::System.Web.UI.WebControls.HiddenField hdUpdate;

        protected global::System.Web.UI.WebControls.HiddenField hdDel;

        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;

        protected global::SeldaFen.UserControls.UcMessageBox Ucmsg;

        protected global::System.Web.UI.WebControls.Label lblEmpName;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.Button btnSearch;
    }
}
