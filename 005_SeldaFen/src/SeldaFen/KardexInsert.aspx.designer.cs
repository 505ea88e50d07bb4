namespace SeldaFen
{
    public partial class KardexInsert
    {
        protected global::System.Web.UI.WebControls.HiddenField hdIsActive;
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.Label lblIsuDatex;
        protected global::System.Web.UI.WebControls.Label lblIsuDate;
        protected global::System.Web.UI.WebControls.Label lblCardNoX;
        protected global::System.Web.UI.WebControls.Label lblCardNo;
        protected global::System.Web.UI.WebControls.Label lblFamilyX;
        protected global::System.Web.UI.WebControls.Label lblFamily;
        protected global::System.Web.UI.WebControls.Label lblDateStart;
        protected global::ZalroRio.Web.UI.Controls.DatePicker DateStart;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::ZalroRio.Web.UI.Controls.DatePicker DateEnd;
        protected global::System.Web.UI.WebControls.Label lblMorTime;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtMorTime;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtMorTimeIsMorDate;
        protected global::System.Web.UI.WebControls.ImageButton imgCalc;
        protected global::System.Web.UI.WebControls.HiddenField HiddenField1;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtBabat;
        protected global::System.Web.UI.WebControls.Label lblMandeh;
        protected global::SeldaFen.UserControls.UcMessageBox ucMsg;
        protected global::BunnyBear.msgBox msgBox1;
        protected global::System.Web.UI.WebControls.HiddenField hdEmpNo;
        protected global::System.Web.UI.WebControls.HiddenField hdIsProve;
        protected global::System.Web.UI.WebControls.Label lblMsg;
        protected global::ZalroRio.Web.UI.Controls.Button btnSave;
        protected global::System.Web.UI.WebControls.HiddenField hdCalculate;
        protected global::SeldaFen.UserControls.UcConfirm UcConfirm1;
    }
}
