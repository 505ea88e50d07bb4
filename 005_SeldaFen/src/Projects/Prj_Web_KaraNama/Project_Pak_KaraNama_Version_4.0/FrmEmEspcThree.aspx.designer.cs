namespace SeldaFen
{
    public partial class FrmEmEspcThree
    {
        protected global::System.Web.UI.WebControls.HiddenField hdSelectedEmpNo;
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.Label lblYear;
        protected global::System.Web.UI.WebControls.DropDownList drpYear;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.DropDownList drpMount;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.HiddenField hdSearch;
        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;
        protected global::System.Web.UI.WebControls.Label Label6;
        protected global::System.Web.UI.WebControls.Label lblSum;
        protected global::System.Web.UI.WebControls.Button btnSaveAll;
        protected global::System.Web.UI.WebControls.TextBox txtTimeInput1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trUpdate;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Label lblEmpNo;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.Label lblNameFamily;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.Label lblMount;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.TextBox txtTimeInput;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trUpdate2;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.Button btnCancel;
        protected global::System.Web.UI.WebControls.Label lblMsg;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
        protected global::System.Web.UI.WebControls.HiddenField hdAccess;
    }
}
