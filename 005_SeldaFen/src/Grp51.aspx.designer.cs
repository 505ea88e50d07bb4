namespace SeldaFen
{
    public partial class Grp51
    {
        protected global::System.Web.UI.WebControls.HiddenField hdUpdate;

        protected global::System.Web.UI.WebControls.Label Header;

        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::System.Web.UI.WebControls.HiddenField hdAccess;

        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.Button btnInsert;
    }
}
