namespace SeldaFen
{
    public partial class frmPayMentGenarate
    {
        protected global::System.Web.UI.WebControls.Label Label2;

        protected global::System.Web.UI.WebControls.TextBox txtYear;

        protected global::System.Web.UI.WebControls.Label Label3;

        protected global::System.Web.UI.WebControls.DropDownList drpMonthPay;

        protected global::System.Web.UI.WebControls.RadioButtonList rgMakeFileHoghoghodastmozd;

        protected global::System.Web.UI.WebControls.DropDownList drpPlace;

        protected global::System.Web.UI.WebControls.RadioButtonList rgNoneValuableItems;

        protected global::System.Web.UI.WebControls.RadioButtonList rgNullCharachter;

        protected global::System.Web.UI.WebControls.TextBox txtcharSeprator;

        protected global::System.Web.UI.WebControls.CheckBox chboxTab;

        protected global::System.Web.UI.WebControls.Label Label4;

        protected global::System.Web.UI.WebControls.TextBox txtTimeSeprator;

        protected global::System.Web.UI.WebControls.CheckBox chboxCheckNumValue;

        protected global::System.Web.UI.WebControls.Label labPath;

        protected global::System.Web.UI.WebControls.PlaceHolder HrefLink;

        protected global::System.Web.UI.WebControls.Button btnMakeFile;

        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
    }
}
