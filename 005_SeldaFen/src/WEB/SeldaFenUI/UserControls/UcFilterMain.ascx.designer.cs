namespace SeldaFen.UserControls
{
    public partial class UcFilterMain
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.HiddenField hdGroupCount;
        protected global::System.Web.UI.WebControls.HiddenField hdEmpType;
        protected global::System.Web.UI.WebControls.HiddenField hdGridSelected;
        protected global::System.Web.UI.WebControls.HiddenField hdGridUnSelected;
        protected global::System.Web.UI.WebControls.HiddenField hdGRP;
        protected global::System.Web.UI.WebControls.HiddenField hdGrpCurent;
        protected global::System.Web.UI.WebControls.HiddenField hdGRP5;
        protected global::System.Web.UI.WebControls.HiddenField hdGrpCurent5;
        protected global::System.Web.UI.WebControls.HiddenField hdCurrentEmpType;
        protected global::System.Web.UI.WebControls.Label lblReportOrder;
        protected global::System.Web.UI.WebControls.DropDownList drpRoprtOrder;
        protected global::System.Web.UI.WebControls.CheckBox chSectionToSection;
        protected global::System.Web.UI.WebControls.Panel pnlSelect;
        protected global::System.Web.UI.WebControls.RadioButton rdSelectEmployee;
        protected global::System.Web.UI.WebControls.RadioButton rdSelectGroup;
        protected global::System.Web.UI.WebControls.RadioButton rdbPeriod;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnEmployeeType;
        protected global::System.Web.UI.WebControls.Label lblEmpNo;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnGRP;
        protected global::System.Web.UI.WebControls.Label lblGrpNo;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnGRP5;
        protected global::System.Web.UI.WebControls.Label lblGRP5;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSelectEmployee;
        protected global::System.Web.UI.WebControls.Panel pnlUsers;
        protected global::System.Web.UI.WebControls.CheckBox chkEmployeeAll;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtEmpNo;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtFamil;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtName;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.Panel pnlMainUser;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.HiddenField HiddenField1;
        protected global::SeldaFen.UserControls.UcMessageBox UcMsg1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSelectGroup;
        protected global::System.Web.UI.WebControls.Label lblAll;
        protected global::System.Web.UI.WebControls.Panel pnlGroup;
        protected global::System.Web.UI.WebControls.CheckBoxList chkGroupList;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPeriod;
        protected global::System.Web.UI.WebControls.Label lblFrom;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtFrom;
        protected global::System.Web.UI.WebControls.Label lblTo;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtTo;
        protected global::SeldaFen.UserControls.UcMessageBox UcMsg3;
        protected global::System.Web.UI.WebControls.Panel pnlEmployeeType;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox Checkbox1;
        protected global::System.Web.UI.WebControls.CheckBoxList chkEmployeeType;
        protected global::System.Web.UI.WebControls.Panel pnlGrp_4;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.CheckBoxList chkGrp_4;
        protected global::System.Web.UI.WebControls.Panel pnlGrp_5;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.CheckBoxList chkGrp_5;
        protected global::SeldaFen.UserControls.UcMessageBox UcMsg2;
    }
}
