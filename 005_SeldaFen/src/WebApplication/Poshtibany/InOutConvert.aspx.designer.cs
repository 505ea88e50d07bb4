namespace SeldaFen.Poshtibany
{
    public partial class InOutConvert
    {
        protected global::ZalroRio.Web.UI.Controls.DatePicker DatePickerStart;

        protected global::ZalroRio.Web.UI.Controls.DatePicker DatePickerEnd;

        protected global::System.Web.UI.WebControls.TextBox txtSeperator;

        protected global::System.Web.UI.WebControls.Label lblCount;

        protected global::System.Web.UI.WebControls.Button btnOk;

        protected global::System.Web.UI.WebControls.Button btnExportToExcel;

        protected global::System.Web.UI.WebControls.Button btnExell;

        protected global::System.Web.UI.WebControls.TextBox txtResult;

        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
