namespace SeldaFen
{
    public partial class PersonelRepTitles
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Repeater repTitles;
    }
}
