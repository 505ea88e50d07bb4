namespace SeldaFen
{
    public partial class ISelfDefault
    {
        protected global::System.Web.UI.WebControls.Button btnKarKerd;

        protected global::System.Web.UI.WebControls.Button btnKardex;

        protected global::System.Web.UI.WebControls.Button btnMamoriat;

        protected global::System.Web.UI.WebControls.Button btnSayer;
    }
}
