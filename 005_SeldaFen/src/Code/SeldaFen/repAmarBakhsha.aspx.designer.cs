namespace SeldaFen
{
    public partial class repAmarBakhsha
    {
        protected global::System.Web.UI.ScriptManager myScriptManager;
        protected global::System.Web.UI.WebControls.ImageButton btnBack;
        protected global::System.Web.UI.WebControls.Label lblDate;
        protected global::ZalroRio.Web.UI.Controls.DatePicker dpDateS;
        protected global::System.Web.UI.WebControls.HiddenField hdFiterShowType;
        protected global::System.Web.UI.WebControls.Button btnShow;
        protected global::System.Web.UI.WebControls.Label lblMainHeader;
        protected global::System.Web.UI.WebControls.Label lblRepHeader;
        protected global::System.Web.UI.WebControls.Literal litMain;
        protected global::System.Web.UI.WebControls.TextBox txFooter;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnPrint;
    }
}
