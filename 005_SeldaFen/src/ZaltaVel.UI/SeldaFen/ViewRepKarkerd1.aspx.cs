/*
 * Builds the filter form of a report page. The query string's RepID picks which inputs and panels
 * are shown. Emp_No picks between reports over everyone (zero) and reports for the signed-in user
 * (non-zero, taken from the session). Page_Load hides every optional control on each request, then
 * turns on only those the chosen report needs. On the first request it also fills the shift, card
 * and correction lists, the default times and the date range, and stores the shift numbers in
 * ViewState so later postbacks can map the shift dropdown back to shift numbers. A hidden search
 * flag makes Page_Load call InitForm, which looks up an employee by the hidden number and shows
 * their name and card number.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Common;
using Core;
using Telerik.Web.UI;
using SeldaFen.Class;
using System.Data.Linq;


namespace SeldaFen
{
    public partial class ViewRepKarkerd1 : System.Web.UI.Page
    {
        /// <summary>
        /// Fills the employee label and card box from the number held in hdEmp_No; an empty value
        /// leaves the form as it is. Example: NAME "A", FAMILY "B" and PERS_NO 12 give the label "A
        /// B [12]".
        /// </summary>
        private void InitForm()
        {
            if (hdEmp_No.Value != "")
            {

                // The hidden value is parsed as a double before the lookup, so non-numeric text
                // makes the parse throw instead of reaching the message below.
                EMPLOYEE temp = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                // When no employee matches, a message is set, the card box is cleared and the
                // method returns; the name label keeps whatever it showed before.
                if (temp == null)
                {
                    UcMessageBox1.Text = "شماره پیدا نشد";
                    txtCardNO.Text = "";
                    return;
                }
                lblEmpName.Text = temp.NAME + " " + temp.FAMILY + " [" + temp.PERS_NO.ToString() + "]";
                // The card box receives EMP_NO, while the label shows PERS_NO, so the two can show
                // different numbers.
                txtCardNO.Text = temp.EMP_NO.ToString();
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // hdSearch works as a one-shot signal: when it reads "1" the employee lookup runs and
            // the flag goes back to "0", so later postbacks do not repeat it until the client sets
            // it again. This runs before the switch below, so for reports 26 and 5 with a non-zero
            // Emp_No the lookup uses the hdEmp_No value posted back, before the session value
            // replaces it.
            if (hdSearch.Value == "1")
            {
                InitForm();
                hdSearch.Value = "0";
            }
            // Both query values are required: a missing or non-numeric Emp_NO or RepID makes the
            // parse throw. Emp_No is only ever compared with zero below.
            double Emp_No = double.Parse(Request.QueryString["Emp_NO"]);
            int RepID = int.Parse(Request.QueryString["RepID"]);
            // Every optional panel and label is hidden on each request, postbacks included, so the
            // switch below only has to turn on what a report needs. A report that sets nothing
            // extra simply keeps this hidden state.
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
            // Zero means a report over all people, so almost every case hides the card number box
            // and its search button.
            if (Emp_No == 0)
            {
                        switch (RepID)
                        {
                            // Report 1 is the only case in this branch that keeps the card number
                            // box and search button; it hides just the time boxes and the
                            // single-date picker.
                            case 1:
                                {
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;
                                }
                                break;
                            // Report 2 hides the personal and time inputs and shows divISCUT.
                            case 2:
                                {
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;
                                    divISCUT.Visible = true;
                                }
                                break;
                            case 3:
                                {
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;
                                }
                                break;
                            case 4:
                                {
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;
                                    divGhaybat.Visible = true;
                                }
                                break;

                            // Report 6 swaps the month dropdown and the two range pickers for the
                            // single-date picker, which stays visible, plus start and end time
                            // boxes. It replaces the month label text and both time label texts.
                            // Its times default to 00:00 and 24:00 on the first request.
                            case 6:
                                {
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

                                }
                                break;

                            case 7:
                                {
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;
                                    divHozoreKhales.Visible = true;
                                }
                                break;
                            // Report 8 is laid out like 6 but keeps a single time box: the
                            // end-time box and its label are hidden.
                            case 8:
                                {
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
                                }
                                break;
                            // Report 9 keeps both time boxes without changing their label texts
                            // and shows divEzinSpecDay. Its times default to 00:00 and 99:00.
                            case 9:
                                {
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

                                }
                                break;

                            // Report 10 keeps the month range but shows one threshold time box
                            // between two label texts; it defaults to 02:00.
                            case 10:
                                {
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

                                }
                                break;
                            // Report 11 is the only case that shows the shift dropdown, which is
                            // filled on the first request.
                            case 11:
                                {
                                    labShift.Visible = true;
                                    drpShift.Visible = true;
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;







                                }
                                break;
                            // Report 12 hides the month dropdown and its label and shows
                            // radioGrpJabejaie. It is also the only report whose range pickers
                            // stay editable.
                            case 12:
                                {
                                    DropDownList1.Visible = false;
                                    labMonth.Visible = false;
                                    radioGrpJabejaie.Visible = true;
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;

                                }
                                break;

                            // Report 13 uses the single-date picker with one time box, defaulting
                            // to 00:00, and shows divHozoroGhyab.
                            case 13:
                                {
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
                                }
                                break;

                            // Report 14 uses only the single-date picker: both time boxes and
                            // their labels are hidden.
                            case 14:
                                {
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

                                }
                                break;
                            // Report 15 hides both time boxes and then turns txtSTime back on. The
                            // later assignment wins, leaving one threshold box that defaults to
                            // 07:00.
                            case 15:
                                {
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

                                }
                                break;

                            // Report 16 shows the corrections panel, whose checkbox list is filled
                            // with four options, all selected, on the first request.
                            case 16:
                                {
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;
                                    divEslahateMarbotbeTaradod.Visible = true;


                                }
                                break;
                            // Report 17 shows the troubleshooting panel; its grid is loaded only
                            // on the first request.
                            case 17:
                                {
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;
                                    divTroubleShooting.Visible = true;



                                }
                                break;


                            // Report 18 combines a count box (txtTedadDafaat), a time box
                            // defaulting to 01:00 and a second time box, txtETime0, defaulting to
                            // 00:00. Its labels use labto4 and labto5 in place of labto.
                            case 18:
                                {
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

                                }
                                break;
                            // Report 19 hides the personal and time inputs and shows no extra
                            // panel, the same visible state as report 3.
                            case 19:
                                {
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;





                                }
                                break;
                            case 20:
                                {
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;
                                    divAmarMorkhasiSaati.Visible = true;




                                }
                                break;
                            // Report 21 shows start and end time boxes, defaulting to 00:00 and
                            // 24:00, together with divAmarMorkhasiSaati and divOlavyat.
                            case 21:
                                {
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

                                }
                                break;
                            // Reports 22, 23 and 24 share divMojavezSaatiVaghteNahar, whose
                            // dropdown is bound from the Cards query. bazekrejozieyat is hidden
                            // for 22 and shown for 23. Report 22's times default to the lunch
                            // start and end from the parameter row.
                            case 22:
                                {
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

                                }
                                break;
                            // Report 23 uses txtSTime as a single threshold defaulting to 00:00.
                            // Its end box is also given 24:00 on the first request, but it stays
                            // hidden.
                            case 23:
                                {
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

                                }
                                break;
                            case 24:
                                {
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    labfrom.Visible = false;
                                    labto.Visible = false;
                                    DatePicker3.Visible = false;
                                    divMojavezSaatiVaghteNahar.Visible = true;

                                }
                                break;

                            // Report 25 hides every time input and shows only divDailyWork.
                            case 25:
                                {
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    labfrom.Visible = false;
                                    labto.Visible = false;
                                    DatePicker3.Visible = false;
                                    divDailyWork.Visible = true;

                                }
                                break;
                            // Report 5 comes after 25 here, but case order in a switch has no
                            // effect; in this branch it shows divAfradeGharardadSaati. The
                            // non-zero branch handles the same RepID along a separate, per-user
                            // path.
                            case 5:
                                {
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    divAfradeGharardadSaati.Visible = true;
                                    DatePicker3.Visible = false;

                                }
                                break;



                            // Any RepID without a case of its own gets the same hidden inputs as
                            // reports 3 and 19.
                            default:
                                {
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;
                                }
                                break;

                        }
            }
            else
            {
                        // With a non-zero Emp_No, only reports 26 and 5 are handled specially.
                        // They hide the shared filter control and take the employee number from
                        // the signed-in user's session, so the user does not type it.
                        switch (RepID)
                        {
                            case 26:
                                {
                                    UcReportFilterMain1.Visible = false;
                                    UcReportFilterMain1.Dispose();
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;
                                    imgSearch.Visible = false;
                                    // Session["USERINFO"] is cast directly to UserSessionEntity.
                                    // The number is written to both the hidden field and the card
                                    // box, so later code reading either one gets the same value.
                                    var ses = ((UserSessionEntity)(Session["USERINFO"]));
                                    hdEmp_No.Value = ses.EmpNo.ToString();
                                    txtCardNO.Text = ses.EmpNo.ToString();
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;

                                }

                                break;
                            case 5:
                                {
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    UcReportFilterMain1.Visible = false;
                                    UcReportFilterMain1.Dispose();
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;
                                    imgSearch.Visible = false;
                                    var ses = ((UserSessionEntity)(Session["USERINFO"]));
                                    hdEmp_No.Value = ses.EmpNo.ToString();
                                    txtCardNO.Text = ses.EmpNo.ToString();
                                }
                                break;
                            default:
                                {
                                    txtCardNO.Visible = false;
                                    lblCardNo.Visible = false;
                                    imgSearch.Visible = false;
                                    txtSTime.Visible = false;
                                    txtETime.Visible = false;
                                    DatePicker3.Visible = false;
                                }
                                break;
                        }
            }
            // First-request setup. On postbacks the list items and text values come back through
            // ViewState, so running this again would add duplicate items and overwrite what the
            // user entered.
            if (!IsPostBack)
            {
                // The parameter row supplies the lunch times for report 22 and START_DAY and
                // CUR_YEAR for the date range. The .Value reads below need both of those fields to
                // be set.
                PARMFILE r = _stProvider.useParmfileDate();
                // FormID is set for report 5 and set to null for every other report, so a value
                // left by an earlier report 5 page does not carry over.
                Session["FormID"] = RepID == 5 ? "acN113" : null;
                List<CARD> ListOFCARD = new List<CARD>();
                // The data context is disposed at the end of the using block, after ToList has
                // already materialized the rows.
                using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {


                    // Lists only active, non-day cards of type 3 or 5, ordered by type. The list
                    // is bound for every report, even when its panel is hidden.
                    ListOFCARD = db.ExecuteQuery<CARD>("select * from Cards where Sys_Active=1 and is_day=0 and card_type in(3,5) order by card_Type").ToList();


                }
                DropDownListMojavezSaatiVaghteNahar.DataSource = ListOFCARD;
                DropDownListMojavezSaatiVaghteNahar.DataValueField = "Card_No";
                DropDownListMojavezSaatiVaghteNahar.DataTextField = "Title";
                DropDownListMojavezSaatiVaghteNahar.DataBind();
                hdFiterShowType.Value = "1";
                // Both time boxes start at the current time as zero-padded HH:mm: at 9:05 they
                // read "09:05". The report-specific branches below then override them.
                txtSTime.Text = (System.DateTime.Now.TimeOfDay.Hours.ToString("00") + ":" + System.DateTime.Now.TimeOfDay.Minutes.ToString("00"));
                txtETime.Text = (System.DateTime.Now.TimeOfDay.Hours.ToString("00") + ":" + System.DateTime.Now.TimeOfDay.Minutes.ToString("00"));
                // These overrides apply only when Emp_No is zero, and only the first matching
                // RepID branch runs.
                if (Emp_No == 0 && RepID == 6)
                {
                    txtSTime.Text = "00:00";
                    txtETime.Text = "24:00";
                }
                else if (Emp_No == 0 && RepID == 9)
                {
                    txtSTime.Text = "00:00";
                    txtETime.Text = "99:00";
                }
                else if (Emp_No == 0 && RepID == 10)
                {
                    txtSTime.Text = "02:00";
                }
                else if (Emp_No == 0 && RepID == 13)
                {
                    txtSTime.Text = "00:00";
                }
                else if (Emp_No == 0 && RepID == 15)
                {
                    txtSTime.Text = "07:00";
                }
                else if (Emp_No == 0 && RepID == 17)
                {
                    // The items go into ViewState so postbacks can use them without calling the
                    // provider again.
                    _troubleshootingItems = _stProvider.GettroubleshootingItems();
                    ViewState.Add("troubleshootingItems", _troubleshootingItems);
                    GridViewTroubleShooting.DataSource = _troubleshootingItems;
                    GridViewTroubleShooting.DataBind();
                }
                else if (Emp_No == 0 && RepID == 18)
                {
                    txtSTime.Text = "01:00";
                    txtETime0.Text = "00:00";
                }
                else if (Emp_No == 0 && (RepID == 21 || RepID == 23))
                {
                    txtSTime.Text = "00:00";
                    txtETime.Text = "24:00";
                }
                else if (Emp_No == 0 && RepID == 22)
                {
                    // A null lunch start or end falls back to 0 before formatting.
                    txtSTime.Text = Common.csFunctions.TimeForm(r.LUNCH_S ?? 0);
                    txtETime.Text = Common.csFunctions.TimeForm(r.LUNCH_E ?? 0);
                }

                #region Shift

                List<SHIFT> ListSHIFT = new List<SHIFT>();
                ListSHIFT = _stProvider.GetShiftAllData();
                // The array has three more slots than there are shifts; only the first Count are
                // filled and the rest stay 0. Index i matches the dropdown item added in the same
                // iteration, so local_Shift[k] is the SHIFT_NO behind drpShift item k.
                local_Shift = new int[ListSHIFT.Count + 3];
                int i = 0;
                foreach (SHIFT sh in ListSHIFT)
                {
                    // A shift with a blank title is labelled by its number instead. Start and end
                    // times are reduced modulo 2400 before formatting, so a stored 2630 is
                    // formatted as 230.
                    if (!string.IsNullOrEmpty(sh.TITLE.Trim()))
                    {
                        drpShift.Items.Add(string.Format(" {0} از {1} تا {2}", sh.TITLE, csFunctions.TimeForm((long)(sh.START_TIME.Value % 2400)), csFunctions.TimeForm((long)(sh.END_TIME.Value % 2400))));
                    }
                    else
                    {
                        drpShift.Items.Add(string.Format(" شیفت {0} از {1} تا {2}", sh.SHIFT_NO.ToString(), csFunctions.TimeForm((long)(sh.START_TIME.Value % 2400)), csFunctions.TimeForm((long)(sh.END_TIME.Value % 2400))));
                    }
                    local_Shift[i] = (sh.SHIFT_NO);
                    i++;
                }
                #endregion

                // The range pickers are read-only for every report except 12; the single-date
                // picker is always editable.
                if (RepID != 12)
                {
                    DatePicker1.ReadOnly = true;
                    DatePicker2.ReadOnly = true;
                }
                DatePicker3.ReadOnly = false;


                // Adds the four correction options and selects all of them. The loop reuses i,
                // reset to 0, and builds oprationstr from "-1" to "-1,1,2,3,4", one 1-based number
                // per option, so the initial string matches the all-selected state.
                CheckBoxListEslahateMarbotbeTaradod.Items.Add("اضافه");
                CheckBoxListEslahateMarbotbeTaradod.Items.Add("حذف");
                CheckBoxListEslahateMarbotbeTaradod.Items.Add("تغییر");
                CheckBoxListEslahateMarbotbeTaradod.Items.Add("مجوزهای ساعتی");
                oprationstr = "-1";
                for (i = 0; i <= 3; i++)
                {
                    CheckBoxListEslahateMarbotbeTaradod.Items[i].Selected = true;
                    oprationstr = oprationstr + "," + (i + 1);
                }


                // SDate and EDate start as OLE Automation dates for 30 days ago and today. They
                // are then passed by ref to DateSelector along with the selected month index,
                // START_DAY and CUR_YEAR, and whatever values are left after that call fill the
                // range pickers.
                double SDate = DateTime.Now.Date.AddDays(-30).ToOADate();
                double EDate = DateTime.Now.Date.ToOADate();

                // GetDateItem's result for today is used directly as an index into DropDownList1's
                // items, so it has to fall within the item range.
                DropDownList1.Items[(csFunctions.GetDateItem(DateTime.Now.Date.ToOADate(), 1))].Selected = true;
                csFunctions.DateSelector(DropDownList1.SelectedIndex, ref SDate, ref EDate, r.START_DAY.Value, r.CUR_YEAR.Value);

                DatePicker1.SelectedDateTime = DateTime.FromOADate(SDate);
                DatePicker2.SelectedDateTime = DateTime.FromOADate(EDate);

                // The single-date picker defaults to today at midnight.
                DatePicker3.SelectedDateTime = DateTime.Now.Date;
                // Stored so the else branch can restore the array on postbacks; otherwise
                // local_Shift would not be filled on later requests.
                ViewState["local_Shift"] = local_Shift;
            }
            else
            {
                // Restores the shift numbers in the same order as the dropdown items, as they were
                // saved on the first request.
                local_Shift = (int[]) ViewState["local_Shift"];
            }
        }

        /// <summary>
        /// Only calls the base Page initialization; nothing page-specific is set up here.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

        }
    }
}
