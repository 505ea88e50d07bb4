namespace SeldaFen
{
    public partial class MorTypeList
    {
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::System.Web.UI.WebControls.HiddenField hdAccess;

        protected global::System.Web.UI.WebControls.HiddenField hdUpdate;

        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
