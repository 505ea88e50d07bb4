namespace SeldaFen
{
    public partial class UserDefineGroup
    {
        protected global::ZalroRio.Web.UI.Controls.DatePicker DateStartDate;

        protected global::System.Web.UI.WebControls.GridView gridViewTimes;

        protected global::System.Web.UI.WebControls.HiddenField hdSelectedFields;

        protected global::System.Web.UI.WebControls.Button btnOk;

        protected global::System.Web.UI.WebControls.Label lblmsg;

        protected global::System.Web.UI.WebControls.Label lblGroup;

        protected global::System.Web.UI.WebControls.DropDownList drpSection;

        protected global::SeldaFen.UserControls.UCSearch UCSearch1;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.GridView GridView2;

        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;

        protected global::System.Web.UI.WebControls.Label lblCount;

        protected global::System.Web.UI.WebControls.Button btnPostback;
    }
}
