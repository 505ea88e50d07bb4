namespace SeldaFen
{
    public partial class UsersList
    {
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.Button btnNew;

        protected global::System.Web.UI.WebControls.GridView GridView2;

        protected global::System.Web.UI.WebControls.TextBox txtSearch;

        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::System.Web.UI.WebControls.Panel Panel2;
    }
}
