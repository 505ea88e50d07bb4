namespace SeldaFen
{
    public partial class KardexIns_IncSub
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.Label lblIsuDatex;
        protected global::System.Web.UI.WebControls.Label lblIsuDate;
        protected global::System.Web.UI.WebControls.Label lblCardNoX;
        protected global::System.Web.UI.WebControls.Label lblCardNo;
        protected global::System.Web.UI.WebControls.Label lblFamilyX;
        protected global::System.Web.UI.WebControls.Label lblFamily;
        protected global::System.Web.UI.WebControls.Label lblDateStart;
        protected global::System.Web.UI.WebControls.Label lblStartDate;
        protected global::System.Web.UI.WebControls.Label lblIncDec;
        protected global::System.Web.UI.WebControls.Label lblTimeInc;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtIncTime;
        protected global::System.Web.UI.WebControls.Label lblTimeDec;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtDecTime;
        protected global::System.Web.UI.WebControls.RadioButton rdInc;
        protected global::System.Web.UI.WebControls.RadioButton rdDec;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtBabat;
        protected global::System.Web.UI.WebControls.Label lblMandeh;
        protected global::SeldaFen.UserControls.UcMessageBox ucMsg;
        protected global::System.Web.UI.WebControls.Label lblMsg;
        protected global::ZalroRio.Web.UI.Controls.Button btnSave;
        protected global::System.Web.UI.WebControls.HiddenField hdInDec;
        protected global::SeldaFen.UserControls.UcConfirm UcConfirm1;
        protected global::System.Web.UI.WebControls.HiddenField hdEmpNo;
    }
}
