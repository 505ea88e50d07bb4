namespace SeldaFen
{
    public partial class frmGroups
    {
        protected global::System.Web.UI.WebControls.Label lblGroups;
        protected global::System.Web.UI.WebControls.DropDownList drpGroups;
        protected global::System.Web.UI.WebControls.TextBox txtGrup;
        protected global::System.Web.UI.WebControls.Label lblGroupNo;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.TextBox txtSearch;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.Label lblSearch;
        protected global::System.Web.UI.WebControls.CheckBox chkKasrTfavot;
        protected global::System.Web.UI.WebControls.CheckBox chkTaradodnaghes;
        protected global::System.Web.UI.WebControls.CheckBox chkTatilatMorakhasiEstehghagi;
        protected global::System.Web.UI.WebControls.CheckBox chkVorodKhorojNaghes;
        protected global::System.Web.UI.WebControls.RadioButton rdShift;
        protected global::System.Web.UI.WebControls.RadioButton rdGhaybat;
        protected global::System.Web.UI.WebControls.RadioButton rdSabet;
        protected global::System.Web.UI.WebControls.TextBox txtKasr;
        protected global::System.Web.UI.WebControls.RadioButton rdAddi;
        protected global::System.Web.UI.WebControls.RadioButton rdMazad;
        protected global::System.Web.UI.WebControls.TextBox txtMazad;
        protected global::System.Web.UI.WebControls.TextBox txtKasrHarRooz;
        protected global::System.Web.UI.WebControls.Label lblMinHOLID_MOJ;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtMinHOLID_MOJ;
        protected global::System.Web.UI.WebControls.Label lblMaxHOLID_MOJ;
        protected global::ZalroRio.Web.UI.Controls.TextBox txtMaxHOLID_MOJ;
        protected global::System.Web.UI.WebControls.Label lblMsg;
        protected global::System.Web.UI.WebControls.Button btnExit;
        protected global::System.Web.UI.WebControls.Button btnNew;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.Button btnDel;
    }
}
