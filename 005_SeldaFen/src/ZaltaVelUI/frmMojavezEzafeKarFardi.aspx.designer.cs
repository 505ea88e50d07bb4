namespace SeldaFen
{
    public partial class frmMojavezEzafehKarFardi
    {
        protected global::System.Web.UI.WebControls.HiddenField hdSearch;

        protected global::System.Web.UI.WebControls.TextBox txtCard1;

        protected global::System.Web.UI.WebControls.HiddenField hdEmp_No;

        protected global::System.Web.UI.WebControls.Button btnSearch1;

        protected global::System.Web.UI.WebControls.Button btnSearch2;

        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        protected global::System.Web.UI.WebControls.Button btnOk;

        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnEdit;

        protected global::ZalroRio.Web.UI.Controls.DatePicker dateFrom;

        protected global::ZalroRio.Web.UI.Controls.DatePicker dateTo;

        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;

        protected global::System.Web.UI.WebControls.Label lblName3;

        protected global::System.Web.UI.WebControls.TextBox txtCard3;

        protected global::System.Web.UI.WebControls.TextBox txtTime3;

        protected global::System.Web.UI.WebControls.Label lblName1;

        protected global::System.Web.UI.WebControls.TextBox txtTime1;

        protected global::System.Web.UI.WebControls.Label lblName5;

        protected global::System.Web.UI.WebControls.TextBox txtCard5;

        protected global::System.Web.UI.WebControls.TextBox txtTime5;

        protected global::System.Web.UI.WebControls.Label lblName7;

        protected global::System.Web.UI.WebControls.TextBox txtCard7;

        protected global::System.Web.UI.WebControls.TextBox txtTime7;

        protected global::System.Web.UI.WebControls.Label lblName9;

        protected global::System.Web.UI.WebControls.TextBox txtCard9;

        protected global::System.Web.UI.WebControls.TextBox txtTime9;

        protected global::System.Web.UI.WebControls.Label lblName11;

        protected global::System.Web.UI.WebControls.TextBox txtCard11;

        protected global::System.Web.UI.WebControls.TextBox txtTime11;

        protected global::System.Web.UI.WebControls.Label lblName13;

        protected global::System.Web.UI.WebControls.TextBox txtCard13;

        protected global::System.Web.UI.WebControls.TextBox txtTime13;

        protected global::System.Web.UI.WebControls.Label lblName15;

        protected global::System.Web.UI.WebControls.TextBox txtCard15;

        protected global::System.Web.UI.WebControls.TextBox txtTime15;

        protected global::System.Web.UI.WebControls.Label lblName17;

        protected global::System.Web.UI.WebControls.TextBox txtCard17;

        protected global::System.Web.UI.WebControls.TextBox txtTime17;

        protected global::System.Web.UI.WebControls.Label lblName19;

        protected global::System.Web.UI.WebControls.TextBox txtCard19;

        protected global::System.Web.UI.WebControls.TextBox txtTime19;

        protected global::System.Web.UI.WebControls.Label lblName2;

        protected global::System.Web.UI.WebControls.TextBox txtCard2;

        protected global::System.Web.UI.WebControls.TextBox txtTime2;

        protected global::System.Web.UI.WebControls.Label lblName4;

        protected global::System.Web.UI.WebControls.TextBox txtCard4;

        protected global::System.Web.UI.WebControls.TextBox txtTime4;

        protected global::System.Web.UI.WebControls.Label lblName6;

        protected global::System.Web.UI.WebControls.TextBox txtCard6;

        protected global::System.Web.UI.WebControls.TextBox txtTime6;

        protected global::System.Web.UI.WebControls.Label lblName8;

        protected global::System.Web.UI.WebControls.TextBox txtCard8;

        protected global::System.Web.UI.WebControls.TextBox txtTime8;

        protected global::System.Web.UI.WebControls.Label lblName10;

        protected global::System.Web.UI.WebControls.TextBox txtCard10;

        protected global::System.Web.UI.WebControls.TextBox txtTime10;

        protected global::System.Web.UI.WebControls.Label lblName12;

        protected global::System.Web.UI.WebControls.TextBox txtCard12;

        protected global::System.Web.UI.WebControls.TextBox txtTime12;

        protected global::System.Web.UI.WebControls.Label lblName14;

        protected global::System.Web.UI.WebControls.TextBox txtCard14;

        protected global::System.Web.UI.WebControls.TextBox txtTime14;

        protected global::System.Web.UI.WebControls.Label lblName16;

        protected global::System.Web.UI.WebControls.TextBox txtCard16;

        protected global::System.Web.UI.WebControls.TextBox txtTime16;

        protected global::System.Web.UI.WebControls.Label lblName18;

        protected global::System.Web.UI.WebControls.TextBox txtCard18;

        protected global::System.Web.UI.WebControls.TextBox txtTime18;

        protected global::System.Web.UI.WebControls.Label lblName20;

        protected global::System.Web.UI.WebControls.TextBox txtCard20;

        protected global::System.Web.UI.WebControls.TextBox txtTime20;
    }
}
