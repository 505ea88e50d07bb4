namespace SeldaFen
{
    public partial class IsSelfMaster
    {
        protected global::System.Web.UI.WebControls.Label lblUserName;

        protected global::System.Web.UI.WebControls.Label lblName;
    }
}
