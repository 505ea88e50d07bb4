/*
 * Configures one report-parameters page whose visible inputs, captions, default values and access
 * form name depend on two query-string values: an employee number and a report id mapped onto
 * ReportEnum. Page_Load first runs an employee lookup when a hidden search flag is set. It then
 * hides the optional panels and walks an if/else chain in which each branch re-shows the controls
 * and sets the captions and defaults for one report; a nonzero employee number is matched only for
 * two reports. On the first request it also stores the access form name in view state and session,
 * fills the permission-card and shift lists, preselects the correction-type checkboxes and seeds
 * the date pickers from the parameter file. InitForm turns the employee number held in a hidden
 * field into a display name through the shared CoreProvider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Configuration;
using Core;
using Common;
using System.Drawing.Imaging;
using System.ComponentModel;
using SeldaFen.Class;
using ZalroRio.Web.UI.Controls;


namespace SeldaFen
{
    public partial class RepKarkerd : System.Web.UI.Page
    {
        /// <summary>
        /// One provider instance per page object, shared by the employee lookup, the parameter-file
        /// reads, the shift list and the troubleshooting items below.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();

        /// <summary>
        /// Runs on every request. The branch taken depends only on the query string. Form names,
        /// default times and list contents are written only when IsPostBack is false, so on
        /// postbacks the user's edits restored from view state are kept.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            
            // A hidden flag of 1 asks for an employee lookup, and it is reset to 0 so the lookup
            // does not run again on later postbacks unless the flag is set again. The lookup reads
            // hdEmp_No before the self-service branches below overwrite that field from the
            // session.
            if (hdSearch.Value == "1")
            {
                InitForm();
                hdSearch.Value = "0";
            }

            // Both query parameters are required: double.Parse and int.Parse throw on a missing or
            // non-numeric value. Enum.Parse on a numeric string returns that number as the enum
            // even when no member has it, and then no named branch below matches and the final
            // else runs.
            double EmpNo = double.Parse(Request.QueryString["Emp_NO"]);
            int RepID = int.Parse(Request.QueryString["RepID"]);
            ReportEnum CurrenRep = (ReportEnum)Enum.Parse(typeof(ReportEnum), RepID.ToString());
            // Hides the optional panels, labels and inputs on every request, so each of these
            // shows only when the branch chosen below turns it on for the current report.
            TdEdit.Visible = false;
            divHozoreKhales.Visible = false;
            divEzinSpecDay.Visible = false;
            divKholaseVazieyat.Visible = false;
            labfrom.Visible = false;
            labto.Visible = false;
            labShift.Visible = false;
            drpShift.Visible = false;
            radioGrpJabejaie.Visible = false;
            divHozoroGhyab.Visible = false;
            divEslahateMarbotbeTaradod_.Visible = false;
            divEslahateMarbotbeTaradod.Visible = false;
            divTroubleShooting.Visible = false;
            panTroubleShootingItem.Visible = false;
            btnExit0.Visible = false;
            txtTedadDafaat.Visible = false;
            labfrom2.Visible = false;
            labto2.Visible = false;
            divAmarMorkhasiSaati.Visible = false;
            divOlavyat.Visible = false;
            divMojavezSaatiVaghteNahar.Visible = false;
            bazekrejozieyat.Visible = false;
            divAfradeGharardadSaati.Visible = false;
            divNotEmployee.Visible = false;
            divGhaybat.Visible = false;
            txtETime0.Visible = false;
            labto4.Visible = false;
            labto5.Visible = false;
            divDailyWork.Visible = false;
            divISCUT.Visible = false;
            // Seeds both time boxes with the current hour and minute as two-digit values joined by
            // a colon; 9:05 in the morning gives 09:05. Several branches below overwrite these
            // defaults on the first request.
            if (!IsPostBack)
            {
                txtSTime.Text = DateTime.Now.TimeOfDay.Hours.ToString("00") + ":" + DateTime.Now.TimeOfDay.Minutes.ToString("00");
                txtETime.Text = DateTime.Now.TimeOfDay.Hours.ToString("00") + ":" + DateTime.Now.TimeOfDay.Minutes.ToString("00");
            }

            // Each branch pairs an employee-number condition with one report. Every zero-number
            // branch hides the card-number box, its label and the search image.
            // CheckUserAccess1.FormName is set only on the first request and is persisted after
            // the chain.
            if (EmpNo==0 && CurrenRep == ReportEnum.AnaliezeKarkerdeMahane)
            {

                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible =false;
                txtETime.Visible =false;
                DatePicker3.Visible=false;

                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN111";
                }
            }
            else if (EmpNo != 0 && CurrenRep == ReportEnum.KarkardeMahane)
            {
                // Self-service variant: the report filter control is hidden and disposed. The
                // employee number comes from the session user, not from the query string, and
                // fills both the hidden field and the card box, which stays hidden.
                UcReportFilterMain1.Visible = false;
                UcReportFilterMain1.Dispose();
                txtSTime.Visible =false;
                txtETime.Visible =false;
                DatePicker3.Visible=false;
                imgSearch.Visible = false;
                UserSessionEntity userEn = (UserSessionEntity)Session["USERINFO"];
                hdEmp_No.Value = userEn.EmpNo.ToString();
                txtCardNO.Text = userEn.EmpNo.ToString();
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;

                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN111";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.BarresiSOOT)
            {
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
                // The divISCUT panel is turned on only in this branch.
                divISCUT.Visible = true;

                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN112";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.GozareshMamoriat)
            {
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;

                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN118";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.NerkheKarkard)
            {
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
                divGhaybat.Visible = true;

                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN108";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.MatnGhaybat)
            {
                // Replaces month-range selection with a single date plus start and end times. The
                // month dropdown and both range pickers are hidden and the time labels get new
                // captions. First-request defaults span 00:00 to 24:00.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                DropDownList1.Visible = false;
                DatePicker1.Visible = false;
                DatePicker2.Visible = false;
                labMonth.Text = "تاریخ";
                labfrom.Visible = true;
                labto.Visible = true;
                labfrom.Text = "ساعت شروع";
                labto.Text = "ساعت خاتمه";
                labfrom1.Visible = false;
                labto1.Visible = false;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN89";
                    txtSTime.Text = "00:00";
                    txtETime.Text = "24:00";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.HozoroKhadamat)
            {
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
                divHozoreKhales.Visible = true;

                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN115";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.KarkardMarbotStrartTime)
            {
                // Single date and one time value: the end-time box and its label are hidden, so
                // only txtSTime is entered.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                DropDownList1.Visible = false;
                DatePicker1.Visible = false;
                DatePicker2.Visible = false;
                labto.Visible = false;
                txtETime.Visible = false;
                labfrom.Visible = true;
                labMonth.Text = "تاریخ";
                labfrom.Text = "ساعت";
                labfrom1.Visible = false;
                labto1.Visible = false;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN116";
                }

            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.Ezamien)
            {
                // Single date with start and end times plus the day-permission panel.
                // First-request defaults are 00:00 and 99:00.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                DropDownList1.Visible = false;
                DatePicker1.Visible = false;
                DatePicker2.Visible = false;
                labMonth.Text = "تاریخ";
                labfrom.Visible = true;
                labto.Visible = true;
                labfrom1.Visible = false;
                labto1.Visible = false;
                divEzinSpecDay.Visible = true;

                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN117";
                    txtSTime.Text = "00:00";
                    txtETime.Text = "99:00";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.KarkardKamtarMotavase)
            {
                // Only txtSTime is shown, placed between two captions as a threshold value, with a
                // first-request default of 02:00.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                DatePicker3.Visible = false;
                imgSearch.Visible = false;
                labfrom.Visible = true;
                txtSTime.Visible = true;
                txtETime.Visible = false;
                labto.Visible = true;

                labfrom.Text = "حضور در شیفت کمتر از";
                labto.Text = "باشد";
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN85";
                    txtSTime.Text = "02:00";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.KharejRostemiShifti)
            {
                // Shows the shift dropdown, whose items are filled in the first-request block at
                // the end of this method.
                labShift.Visible = true;
                drpShift.Visible = true;
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN86";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.ParsNoKar)
            {
                // Hides the month dropdown and its label and shows the radio group. For this
                // report the two range pickers are also made read-only in the first-request block.
                DropDownList1.Visible = false;
                labMonth.Visible = false;
                radioGrpJabejaie.Visible = true;
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN87";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.HozorGhayab)
            {
                // Single date picker shown explicitly, with one time value whose first-request
                // default is 00:00.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                DropDownList1.Visible = false;
                DatePicker1.Visible = false;
                DatePicker2.Visible = false;
                DatePicker3.Visible = true;
                labMonth.Text = "تاریخ";
                labfrom.Visible = true;
                labfrom.Text = "ساعت";
                labto.Visible = false;
                txtETime.Visible = false;
                labfrom1.Visible = false;
                labto1.Visible = false;
                divHozoroGhyab.Visible = true;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN88";
                    txtSTime.Text = "00:00";

                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.KarkardMarbotEndTime)
            {
                // Date only: both time boxes and their labels are hidden.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                DropDownList1.Visible = false;
                DatePicker1.Visible = false;
                DatePicker2.Visible = false;
                DatePicker3.Visible = true;
                labMonth.Text = "تاریخ";
                labfrom.Visible = false;
                labto.Visible = false;
                txtETime.Visible = false;
                txtSTime.Visible = false;
                labfrom1.Visible = false;
                labto1.Visible = false;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN104";
                }

            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.KarkardVaghtTakhiriMotavase)
            {
                // Of the two assignments to txtSTime.Visible, the later one (true) takes effect,
                // so the start-time box is shown between the two captions as the threshold, with a
                // first-request default of 07:00.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
                txtSTime.Visible = true;
                labfrom.Visible = true;
                labto.Visible = true;
                labfrom.Text = "افرادی که بیش از ";
                labto.Text = "ساعت تاخير داشته اند ";
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN105";
                    txtSTime.Text = "07:00";

                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.NobatKari)
            {
                // Shows the correction-type panel, whose four checkboxes are added and preselected
                // in the first-request block.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
                divEslahateMarbotbeTaradod.Visible = true;
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.ParsNoKardTroubleshooting)
            {
                // The troubleshooting panel and grid are shown. The grid is filled only on the
                // first request here.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
                divTroubleShooting.Visible = true;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN103";
                    // Items are fetched once and stored in view state under troubleshootingItems,
                    // so later postbacks can get them back without another provider call.
                    _troubleshootingItems = _stProvider.GettroubleshootingItems();
                    this.ViewState.Add("troubleshootingItems", _troubleshootingItems);
                    GridViewTroubleShooting.DataSource = _troubleshootingItems;
                    GridViewTroubleShooting.DataBind();

                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.KarkardVaghtTakhiriNamojaz)
            {
                // Uses three inputs together: txtTedadDafaat, txtSTime and txtETime0, each with
                // its label, while txtETime stays hidden. First-request defaults are 01:00 for
                // txtSTime and 00:00 for txtETime0.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
                txtSTime.Visible = true;
                labfrom.Visible = true;
                labto4.Visible = true;
                labfrom.Text = "افراديكه حداقل  ";
                txtTedadDafaat.Visible = true;
                labfrom2.Visible = true;
                labto4.Text = "ساعت تاخير غير مجاز داشته اند <br>و مجموع تاخير آنها بيش از";
                txtETime.Visible = false;
                txtETime0.Visible = true;
                labto5.Visible = true;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN106";
                    txtSTime.Text = "01:00";
                    txtETime0.Text = "00:00";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.BarresiNahayiKartSalem)
            {
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN107";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.ModirAmarMorkasi)
            {
                // Shows only the hourly-leave statistics panel in addition to the standard date
                // range.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
                divAmarMorkhasiSaati.Visible = true;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN99";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.KarkardOlaviyatDar)
            {
                // Both time boxes are shown with start and end captions, together with the
                // hourly-leave and priority panels. First-request defaults are 00:00 to 24:00.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = true;
                txtETime.Visible = true;
                labfrom.Visible = true;
                labto.Visible = true;
                labfrom.Text = "ساعت شروع";
                labto.Text = "ساعت پایان";
                DatePicker3.Visible = false;
                divAmarMorkhasiSaati.Visible = true;
                divOlavyat.Visible = true;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN98";
                    txtSTime.Text = "00:00";
                    txtETime.Text = "24:00";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.PardakhtPastSaatiVazifei)
            {
                // Start and end times are shown with the lunch-time permission panel, and the
                // detail section is kept hidden.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = true;
                txtETime.Visible = true;
                labfrom.Visible = true;
                labto.Visible = true;
                labfrom.Text = "ساعت شروع";
                labto.Text = "ساعت پایان";
                DatePicker3.Visible = false;
                divMojavezSaatiVaghteNahar.Visible = true;
                bazekrejozieyat.Visible = false;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN102";
                    // Default times come from the parameter file's lunch start and end. A null
                    // value falls back to 0 before csFunctions.TimeForm formats it.
                    PARMFILE parm = _stProvider.useParmfileDate();
                    txtSTime.Text = csFunctions.TimeForm(parm.LUNCH_S.HasValue ? parm.LUNCH_S.Value : 0);
                    txtETime.Text = csFunctions.TimeForm(parm.LUNCH_E.HasValue ? parm.LUNCH_E.Value : 0);
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.GozaresheMojavezhayeSaati)
            {
                // Only txtSTime is shown, as the threshold between two captions, and the detail
                // section bazekrejozieyat is shown. First-request defaults are 00:00 and 24:00.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = true;
                txtETime.Visible = false;
                labfrom.Visible = true;
                labto.Visible = true;
                labfrom.Text = "مجموع مجوزهاي ساعتي اول وقت بيش از";
                labto.Text = "ساعت گزارش شود";
                DatePicker3.Visible = false;
                divMojavezSaatiVaghteNahar.Visible = true;
                bazekrejozieyat.Visible = true;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN100";
                    txtSTime.Text = "00:00";
                    txtETime.Text = "24:00";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.GozaresheMojavezhayeSaatiVaghteNahar)
            {
                // No time inputs at all; only the permission-card panel is added to the date
                // range.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                labfrom.Visible = false;
                labto.Visible = false;
                DatePicker3.Visible = false;
                divMojavezSaatiVaghteNahar.Visible = true;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN101";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.DailyWork)
            {
                // Shows the daily-work panel with no time inputs.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                labfrom.Visible = false;
                labto.Visible = false;
                DatePicker3.Visible = false;
                divDailyWork.Visible = true;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN111";
                }
            }
            else if (EmpNo == 0 && CurrenRep == ReportEnum.ParsNoKar55)
            {
                // Group form of this report: shows the hourly-contract panel with no time inputs.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                divAfradeGharardadSaati.Visible = true;
                DatePicker3.Visible = false;
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN113";
                }
            }
            else if (EmpNo != 0 && CurrenRep == ReportEnum.ParsNoKar55)
            {
                // Self-service form of the same report: it hides and disposes the filter control
                // and fills the hidden field and card box from the session user, as the monthly
                // self-service branch does.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                UcReportFilterMain1.Visible = false;
                UcReportFilterMain1.Dispose();
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
                imgSearch.Visible = false;
                UserSessionEntity userEn = (UserSessionEntity)Session["USERINFO"];
                hdEmp_No.Value = userEn.EmpNo.ToString();
                txtCardNO.Text = userEn.EmpNo.ToString();
                if (!IsPostBack)
                {
                    CheckUserAccess1.FormName = "acN113";
                }
            }
            else
            {

                // Fallback for every other combination, including a nonzero employee number with
                // any report besides the two above. It hides the card and time inputs and assigns
                // no form name.
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
            }

            if (!IsPostBack)
            {
                // Runs after the branch chain, so the form name stored in view state and in
                // session under FormID is the one the chosen branch set.
                this.ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                PARMFILE parm = _stProvider.useParmfileDate();

                Session.Add("FormID", CheckUserAccess1.FormName);
                List<CARD> lstcard = new List<CARD>();
                // Permission cards for the dropdown: active rows with is_day 0 and card_type 3 or
                // 5, ordered by type. The value is Card_No and the text is Title.
                var conStr = ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString;
                using (var db = new ZaltaVelDBDataContext(conStr))
                {
                    lstcard = db.ExecuteQuery<CARD>("select * from Cards where Sys_Active=1 and is_day=0 and card_type in(3,5) order by card_Type").ToList();
                }
                DropDownListMojavezSaatiVaghteNahar.DataSource = lstcard;
                DropDownListMojavezSaatiVaghteNahar.DataValueField = "Card_No";
                DropDownListMojavezSaatiVaghteNahar.DataTextField = "Title";
                DropDownListMojavezSaatiVaghteNahar.DataBind();

                // Filter display mode starts at 1 on the first request.
                hdFiterShowType.Value = "1";

                List<SHIFT> lstshift = new List<SHIFT>();
                lstshift = _stProvider.GetShiftAllData();
                // Shift numbers are kept in an array whose positions match the dropdown items, so
                // a selected index maps back to a SHIFT_NO. The array has three slots more than
                // there are shifts, and those slots stay 0.
                Shift = new int[lstshift.Count + 3];

                int cnt = 0;
                foreach (SHIFT ks in lstshift)
                {
                    // An item uses the shift title when the trimmed title is non-empty, otherwise
                    // the shift number. Start and end times are taken modulo 2400 before
                    // formatting, so a stored 2530 is shown as 130 and 2400 is shown as 0.
                    if (!string.IsNullOrEmpty(ks.TITLE.Trim()))
                        drpShift.Items.Add(string.Format(" {0} از {1} تا {2}", ks.TITLE, csFunctions.TimeForm(ks.START_TIME.Value % 2400), csFunctions.TimeForm(ks.END_TIME.Value % 2400)));

                    else
                        drpShift.Items.Add(string.Format(" شیفت {0} از {1} تا {2}", ks.SHIFT_NO.ToString(), csFunctions.TimeForm(ks.START_TIME.Value % 2400), csFunctions.TimeForm(ks.END_TIME.Value % 2400)));

                    // cnt advances once per shift, whichever caption branch ran, so array order
                    // stays aligned with the items.
                    Shift[cnt] = ks.SHIFT_NO;
                    cnt++;
                }
                // Range pickers are locked only for this report, while the single-date picker is
                // always left editable.
                if (CurrenRep == ReportEnum.ParsNoKar)
                {
                    DatePicker1.ReadOnly = true;
                    DatePicker2.ReadOnly = true;
                }
                DatePicker3.ReadOnly = false;
                // Adds the four correction types. The loop below selects indexes 0 to 3, which
                // relies on exactly these four items having just been added.
                CheckBoxListEslahateMarbotbeTaradod.Items.Add("اضافه");
                CheckBoxListEslahateMarbotbeTaradod.Items.Add("حذف");
                CheckBoxListEslahateMarbotbeTaradod.Items.Add("تغییر");
                CheckBoxListEslahateMarbotbeTaradod.Items.Add("مجوزهای ساعتی");
                // Builds a comma list of all selected type numbers; after the loop it reads
                // -1,1,2,3,4, matching the four preselected boxes.
                oprationstr = "-1";
                for (int i = 0; i <= 3; i++)
                {
                    CheckBoxListEslahateMarbotbeTaradod.Items[i].Selected = true;
                    oprationstr += "," + (i + 1).ToString();
                }

                // Seeds a 30-day window ending today as OLE Automation dates before the ref call.
                // For example, if today is the 31st of a month, the window starts on the 1st.
                double startDate = DateTime.Now.Date.AddDays(-30).ToOADate();
                double endDate = DateTime.Now.Date.ToOADate();
                // Preselects the period item that csFunctions.GetDateItem returns for today.
                // csFunctions.DateSelector then recomputes startDate and endDate by ref from that
                // index, the parameter file's START_DAY and CUR_YEAR, and the pickers take the
                // results.
                DropDownList1.Items[csFunctions.GetDateItem(DateTime.Now.Date.ToOADate(), 1)].Selected = true;
                csFunctions.DateSelector(DropDownList1.SelectedIndex, ref startDate, ref endDate, parm.START_DAY.Value, parm.CUR_YEAR.Value);
                DatePicker1.SelectedDateTime = DateTime.FromOADate(startDate);
                DatePicker2.SelectedDateTime = DateTime.FromOADate(endDate);
                DatePicker3.SelectedDateTime = DateTime.Now.Date;

            }
        }
        /// <summary>
        /// Resolves the employee number in hdEmp_No for display. An empty field does nothing. A
        /// number with no employee shows a message and clears the card box. A found employee sets
        /// the name label and rewrites the card box with the stored EMP_NO.
        /// </summary>
        private void InitForm()
        {
            if (hdEmp_No.Value != "")
            {
                EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                // Returns early so the name label keeps its previous text when the number is
                // unknown.
                if (emp == null)
                {
                    UcMessageBox1.Text = "شماره پیدا نشد";
                    txtCardNO.Text = "";
                    return;
                }
                // Label format is name, family name, then the personnel number in square brackets.
                lblEmpName.Text = emp.NAME + " " + emp.FAMILY + " [" + emp.PERS_NO.ToString() + "]";
                txtCardNO.Text = emp.EMP_NO.ToString();
            }
        }

        /// <summary>
        /// Adds nothing beyond the base Page initialization.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }
    }
}
