namespace SeldaFen.UserControls
{
    public partial class UcReportFilter
    {
        protected global::System.Web.UI.WebControls.HiddenField hdGroupCount;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.Panel pnlSelect;
        protected global::System.Web.UI.WebControls.RadioButton rdSelectEmployee;
        protected global::System.Web.UI.WebControls.RadioButton rdSelectGroup;
        protected global::System.Web.UI.WebControls.RadioButton rdbPeriod;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSelectEmployee;
        protected global::System.Web.UI.WebControls.Panel pnlUsers;
        protected global::System.Web.UI.WebControls.Panel pnlMainUser;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
        protected global::System.Web.UI.WebControls.HiddenField HiddenField1;
        protected UcMessageBox UcMsg1;
        protected global::System.Web.UI.WebControls.Button Button4;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSelectGroup;
        protected global::System.Web.UI.WebControls.Panel pnlGroup;
        protected global::System.Web.UI.WebControls.CheckBoxList chkGroupList;
        protected UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.Button btnGroupOk;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPeriod;
        protected global::System.Web.UI.WebControls.Label lblFrom;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtFrom;
        protected global::System.Web.UI.WebControls.Label lblTo;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtTo;
        protected UcMessageBox UcMessageBox2;
        protected global::System.Web.UI.WebControls.Button btnPriodOK;
        protected global::System.Web.UI.WebControls.Label lblReportOrder;
        protected global::System.Web.UI.WebControls.DropDownList drpRoprtOrder;
    }
}
