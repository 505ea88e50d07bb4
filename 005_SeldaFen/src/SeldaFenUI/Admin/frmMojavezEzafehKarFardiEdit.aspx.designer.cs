namespace SeldaFen
{
    public partial class frmMojavezEzafehKarFardiEdit
    {
        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.HiddenField hdDate;

        protected global::System.Web.UI.WebControls.Label lblEmpName;

        protected global::System.Web.UI.WebControls.Label lblCardNo;

        protected global::System.Web.UI.WebControls.Label lblDate;

        protected global::System.Web.UI.WebControls.TextBox txtTime;

        protected global::System.Web.UI.WebControls.Panel pnlUpdate;

        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;

        protected global::System.Web.UI.WebControls.TextBox txtCardNo;

        protected global::ZalroRio.Web.UI.Controls.DatePicker dateFrom;

        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::System.Web.UI.WebControls.Panel panel2;

        protected global::System.Web.UI.WebControls.GridView GridView2;
    }
}
