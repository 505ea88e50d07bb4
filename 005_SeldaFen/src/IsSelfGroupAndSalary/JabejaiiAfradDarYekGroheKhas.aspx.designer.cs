namespace SeldaFen
{
    public partial class JabejaiiAfradDarYekGroheKhas
    {
        protected global::System.Web.UI.WebControls.HiddenField hdUpdate;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.HiddenField hdDelete;

        protected global::System.Web.UI.WebControls.Button btnNew;

        protected global::SeldaFen.UserControls.UCSearch UCSearch1;
    }
}
