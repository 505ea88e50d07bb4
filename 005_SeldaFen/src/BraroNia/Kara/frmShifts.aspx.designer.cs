namespace SeldaFen
{
    public partial class frmShifts
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.HiddenField hdUpdate;
        protected global::System.Web.UI.WebControls.HiddenField hdTime1E;
        protected global::System.Web.UI.WebControls.HiddenField hdTime1S;
        protected global::System.Web.UI.WebControls.TextBox txtshftNo;
        protected global::System.Web.UI.WebControls.TextBox txtshftName;
        protected global::System.Web.UI.WebControls.TextBox txtshftTitle;
        protected global::System.Web.UI.WebControls.DropDownList drpShiftType;
        protected global::System.Web.UI.WebControls.TextBox txtStartTime;
        protected global::System.Web.UI.WebControls.Label lblStartTime;
        protected global::System.Web.UI.WebControls.TextBox txtEndTime;
        protected global::System.Web.UI.WebControls.Label lblEndTime;
        protected global::System.Web.UI.WebControls.TextBox txtShiftTime;
        protected global::System.Web.UI.WebControls.Label lblShiftTime;
        protected global::System.Web.UI.WebControls.TextBox txtShift5;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.TextBox txtDelay;
        protected global::System.Web.UI.WebControls.Label lblDelayTime;
        protected global::System.Web.UI.WebControls.TextBox txtHurry;
        protected global::System.Web.UI.WebControls.Label lblHuryTime;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSaterday;
        protected global::System.Web.UI.WebControls.TextBox txtThursdayKarkarad;
        protected global::System.Web.UI.WebControls.Label lblThursdayTime;
        protected global::System.Web.UI.WebControls.TextBox txtOffKarkarad;
        protected global::System.Web.UI.WebControls.Label lblFreeTime;
        protected global::System.Web.UI.WebControls.TextBox txtOverTime;
        protected global::System.Web.UI.WebControls.Label lblOverTime;
        protected global::System.Web.UI.WebControls.Label lblPREV_MOJ;
        protected global::System.Web.UI.WebControls.TextBox txtMinAfter_MOJ;
        protected global::System.Web.UI.WebControls.TextBox txtMinPREV_MOJ;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.TextBox txtMaxAFTER_MOJ;
        protected global::System.Web.UI.WebControls.TextBox txtMaxPREV_MOJ;
        protected global::System.Web.UI.WebControls.TextBox txtKasrKarAbsent;
        protected global::System.Web.UI.WebControls.Label lblKasrAbsentTime;
        protected global::System.Web.UI.WebControls.TextBox txtKASR_GH5;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.TextBox txtKasrKarBimary;
        protected global::System.Web.UI.WebControls.Label lblDesiesTime;
        protected global::System.Web.UI.WebControls.TextBox txtKASR_BIM5;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.TextBox txtKasrKarMorakhasi;
        protected global::System.Web.UI.WebControls.Label lblKasrKarMorakhsai;
        protected global::System.Web.UI.WebControls.TextBox txtKASR_B_H5;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.TextBox txtStartRemedan;
        protected global::System.Web.UI.WebControls.Label lblRamedanStart;
        protected global::System.Web.UI.WebControls.TextBox txtRamedanKarkard;
        protected global::System.Web.UI.WebControls.Label lblRamadanTime;
        protected global::System.Web.UI.WebControls.TextBox txtRamedanTursday;
        protected global::System.Web.UI.WebControls.Label lblRamedanTursday;
        protected global::System.Web.UI.WebControls.TextBox txtRestStartTime;
        protected global::System.Web.UI.WebControls.Label lblRestStart;
        protected global::System.Web.UI.WebControls.TextBox txtRestEndTime;
        protected global::System.Web.UI.WebControls.Label lblRestEnd;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.Button btnNew;
        protected global::System.Web.UI.WebControls.Button btnExit;
        protected global::System.Web.UI.WebControls.HiddenField hdSelectedID;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.Label lblMsg;
    }
}
