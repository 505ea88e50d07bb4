namespace SeldaFen.UserControls
{
    public partial class UCTabReportFilter
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl liGRP;
        protected global::System.Web.UI.WebControls.Label lblGRP;
        protected global::System.Web.UI.WebControls.Panel pnlUsers;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtEmpNo;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtFamil;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtName;
        protected global::System.Web.UI.WebControls.Panel pnlMainUser;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.HiddenField HiddenField1;
        protected global::System.Web.UI.WebControls.Button btnChkAll;
        protected global::System.Web.UI.WebControls.Button btnGridAll;
        protected global::System.Web.UI.WebControls.Label lblAll;
        protected global::System.Web.UI.WebControls.Panel pnlGroup;
        protected global::System.Web.UI.WebControls.CheckBoxList chkGroupList;
        protected global::System.Web.UI.WebControls.Button btnGroupOk;
        protected UcMessageBox UcMsg2;
        protected global::System.Web.UI.WebControls.Label lblFrom;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtFrom;
        protected global::System.Web.UI.WebControls.Label lblTo;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtTo;
        protected global::System.Web.UI.WebControls.Button btnFromTo;
        protected UcMessageBox UcMsg3;
        protected global::System.Web.UI.WebControls.Panel pnlEmpType;
        protected global::System.Web.UI.WebControls.CheckBoxList chkEmployeeType;
        protected global::System.Web.UI.WebControls.Panel pnlGrp_4;
        protected global::System.Web.UI.WebControls.CheckBoxList chkGrp_4;
    }
}
