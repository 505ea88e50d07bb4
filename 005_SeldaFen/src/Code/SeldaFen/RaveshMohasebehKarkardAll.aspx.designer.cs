namespace SeldaFen
{
    public partial class RaveshMohasebehKarkardAll
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.Label lblTitle;
        protected global::ZalroRio.Web.UI.Controls.DropDownList drpRaveshMohasebeKarkard;
        protected global::System.Web.UI.WebControls.Button btnOk;
        protected global::System.Web.UI.WebControls.Label lblMessage;
    }
}
