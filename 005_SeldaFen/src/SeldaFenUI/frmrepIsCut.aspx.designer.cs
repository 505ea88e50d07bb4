namespace SeldaFen
{

    public partial class frmrepIsCut
    {

        protected global::System.Web.UI.ScriptManager myScriptManager;

        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;

        protected global::System.Web.UI.WebControls.ImageButton btnBack;

        protected global::System.Web.UI.WebControls.HiddenField hdFiterShowType;

        protected global::System.Web.UI.WebControls.HiddenField hdRepID;

        protected global::ZalroRio.Web.UI.Controls.DatePicker dpDateE;

        protected global::System.Web.UI.WebControls.Label Label2;

        protected global::ZalroRio.Web.UI.Controls.DatePicker dpDateS;

        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::System.Web.UI.WebControls.Button btnView;

        protected global::System.Web.UI.WebControls.Panel panReport;

        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    }
}
