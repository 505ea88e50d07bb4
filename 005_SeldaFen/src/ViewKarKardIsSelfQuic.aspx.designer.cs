namespace SeldaFen
{
    public partial class ViewKarKardIsSelfQuic
    {
        protected global::System.Web.UI.WebControls.Label lblNameFamil;

        protected global::ZalroRio.Web.UI.Controls.DatePicker DateStart;

        protected global::ZalroRio.Web.UI.Controls.DatePicker DateEnd;

        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
