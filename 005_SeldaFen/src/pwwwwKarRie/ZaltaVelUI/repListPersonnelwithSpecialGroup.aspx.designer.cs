namespace SeldaFen
{


    public partial class frmrepListPersonnelwithSpecialGroup
    {
        protected global::System.Web.UI.WebControls.ImageButton btnBack;
        protected global::System.Web.UI.WebControls.RadioButtonList rgrpPersonnelwithSpecialGroup;
        protected global::System.Web.UI.WebControls.DropDownList drpPosition;
        protected global::System.Web.UI.WebControls.DropDownList drpService;
        protected global::System.Web.UI.WebControls.DropDownList drpGrp4;
        protected global::System.Web.UI.WebControls.Button btnView;
        protected global::SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    }
}
