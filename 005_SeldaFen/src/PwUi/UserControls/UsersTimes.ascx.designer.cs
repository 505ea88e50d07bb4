namespace SeldaFen.UserControls
{
    public partial class UserTimes
    {
        protected global::System.Web.UI.WebControls.GridView gridView;
    }
}
