/*
 * Lets a user enter, load, save, delete and bulk-copy one employee's monthly manual work record, a
 * HANDWORK row keyed by employee number, month and year. Page_Load fills the year, the month, the
 * leave-type lists and the timer/counter layout on first load, and reloads the form through
 * InitForm whenever hdSearch holds anything other than "0". InitForm reads the stored record
 * through CoreProvider into the controls, or fills defaults, and in both cases writes the expected
 * work time into hdKarkerdMovazaf. FillHandWork reads the controls back into a new HANDWORK, using
 * Karkerd to subtract leave and absence time from that expected time, and the save and copy
 * handlers pass the result to the provider. hdEmp_No carries the selected employee across
 * postbacks and is read by every handler.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Linq;
using SeldaFen.Class;
using Common;
using System.Collections.Generic;


using Core;
namespace SeldaFen
{
    public partial class KarkardeDastiInput : Page
    {
        /// <summary>
        /// One CoreProvider instance serves every data call this page makes during a request.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Runs on every request. The search block can reload the form even on postbacks, while the
        /// first-load block sets defaults, bindings and client scripts once and relies on the
        /// controls keeping them across later postbacks.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            #region in les sure dakhele page gerefte mishe
            // A value other than "0" means an employee was selected outside the page's own
            // buttons, so the form is reloaded for the employee number in hdEmp_No.
            if (hdSearch.Value != "0")
            {
                double EmpNo = double.Parse(hdEmp_No.Value); ;


                // Resetting to "0" before InitForm makes the reload happen once. Later postbacks
                // skip this block until the field is set again.
                hdSearch.Value = "0";
                InitForm();
                // The list popup URL embeds the month and year current at this moment, so it is
                // rebuilt after the reload.
                btnList.Attributes.Add("Onclick", ListFormScript());
            }
            #endregion
            if (!IsPostBack)
            {
                // The default year is CUR_YEAR of the last row returned by PARMFILE_GetAll.
                txtYear.Text = _stProvider.PARMFILE_GetAll().LastOrDefault().CUR_YEAR.ToString();
                // GetDateItem's result for today is used as a 1-based month and shifted to a
                // zero-based item index, so a value of 7 selects the seventh item.
                drpMounth.Items[csFunctions.GetDateItem(DateTime.Now.Date.ToOADate(), 1) - 1].Selected = true;
                // Returning ShowForm's result from onclick lets the script decide whether the
                // button still posts back.
                btnSearch.Attributes.Add("Onclick", "return ShowForm('HandworkSearch.aspx',880,450);");
                btnList.Attributes.Add("Onclick", ListFormScript());

                // Both leave-type drop-downs get the same list. Their CARD_NO values are later
                // parsed as short by FillHandWork.
                drlSayerMorakhasiha.DataSource = _stProvider.GetCradOther();
                drlSayerMorakhasiha.DataValueField = "CARD_NO";
                drlSayerMorakhasiha.DataTextField = "Title";
                drlSayerMorakhasiha.DataBind();

                drlSayerMorakhasiha2.DataSource = _stProvider.GetCradOther();
                drlSayerMorakhasiha2.DataValueField = "CARD_NO";
                drlSayerMorakhasiha2.DataTextField = "Title";
                drlSayerMorakhasiha2.DataBind();
                // The browser confirm dialog returns false when the user declines, which cancels
                // the delete postback.
                btnDel.Attributes.Add("onclick", "if (!confirm('" + "آیا از حذف رکورد انتخاب شده اطمینان دارید" + "')) return false;");

                // The timer and counter layout is set only here, on the first load. FillHandWork
                // later depends on the visibility chosen here.
                GetTimerCounter();
            }
        }

        /// <summary>
        /// Builds the onclick script for the list popup. Month and year are URL-encoded as query
        /// values, then the whole URL is JavaScript-string-encoded so that quotes or backslashes
        /// cannot end the single-quoted argument early.
        /// </summary>
        private string ListFormScript()
        {
            string url = "KarkardDastiListCurrentMount.aspx?Mount=" + HttpUtility.UrlEncode(drpMounth.SelectedValue) + "&Year=" + HttpUtility.UrlEncode(txtYear.Text);
            return "return ShowForm('" + HttpUtility.JavaScriptStringEncode(url) + "',220,400);";
        }

        /// <summary>
        /// Applies the provider's timer and counter definitions to five timer rows and five counter
        /// rows of controls. The list is read by position: entries 0 to 4 drive Timer1 to Timer5
        /// and entries 5 to 9 drive Counter1 to Counter5, so it must hold at least ten items or
        /// indexing throws.
        /// </summary>
        protected void GetTimerCounter()
        {
            List<CARD> l = _stProvider.GetTimerCounter();
            for (int i = 1; i < 6; i++)
            {
                // Controls are looked up by their full $-separated unique-ID path rather than
                // their local ID. If the path does not match, FindControl yields null and the
                // property assignments below throw.
                string time = string.Format("ctl00$CPMain$txtTimer{0}Time", i.ToString());
                Label lblTime = (Label)FindControl("ctl00$CPMain$lblTimer" + i.ToString());
                TextBox txtDay = (TextBox)FindControl("ctl00$CPMain$txtTimer" + i.ToString());
                TextBox txtHour = (TextBox)FindControl(time);
                lblTime.Text = l[i - 1].TITLE;
                // IS_DAY picks which box is shown: the day-count box for day-based entries, the
                // HHH:MM time box otherwise.
                if (l[i - 1].IS_DAY)
                {
                    txtDay.Visible = true;
                    txtHour.Visible = false;
                }
                else
                {
                    txtDay.Visible = false;
                    txtHour.Visible = true;
                }

                // An inactive entry hides its label and both boxes, overriding the IS_DAY choice
                // made just above.
                if (!l[i - 1].SYS_ACTIVE)
                {
                    txtDay.Visible = false;
                    txtHour.Visible = false;
                    lblTime.Visible = false;
                }
            }

            // i runs from 5 to 9 so that l[i] reads the counter entries while i - 4 gives the
            // control suffixes 1 to 5. For example, i = 5 uses l[5] for lblCounter1.
            for (int i = 5; i < 10; i++)
            {
                Label lblTime = (Label)FindControl("ctl00$CPMain$lblCounter" + (i - 4).ToString());
                TextBox txtDay = (TextBox)FindControl("ctl00$CPMain$txtCounter" + (i - 4).ToString());
                TextBox txtHour = (TextBox)FindControl(string.Format("ctl00$CPMain$txtCounter{0}Time", (i - 4).ToString()));
                lblTime.Text = l[i].TITLE;
                if (l[i].IS_DAY)
                {
                    txtDay.Visible = true;
                    txtHour.Visible = false;
                }
                else
                {
                    txtDay.Visible = false;
                    txtHour.Visible = true;
                }
                if (!l[i].SYS_ACTIVE)
                {
                    txtDay.Visible = false;
                    txtHour.Visible = false;
                    lblTime.Visible = false;
                }
            }
        }

        /// <summary>
        /// Loads the record for the employee in hdEmp_No and the selected month and year into the
        /// form, or fills defaults when none exists. Both paths compute the expected work time and
        /// store it in hdKarkerdMovazaf, which FillHandWork needs before a save. Any exception ends
        /// in a generic message instead of propagating.
        /// </summary>
        protected void InitForm()
        {
            int day = 0;
            try
            {
                lblMsg.Text = "";
                // These parses run before the zero check, so a non-numeric employee, year or month
                // goes straight to the catch.
                double EmpNo = double.Parse(hdEmp_No.Value);
                int Year = int.Parse(txtYear.Text);
                int Mount = int.Parse(drpMounth.SelectedValue);
                // Echoes the selected employee into the personnel-number box, which btnShow and
                // btnCopy read when hdEmp_No is "0".
                txtpersNo.Text = hdEmp_No.Value;
                if (EmpNo == 0)
                {
                    lblMsg.Text = "لطفا ابتدا یک فرد را انتخاب کنید";
                    return;
                }
                // Null means no record exists yet for this employee, month and year.
                HANDWORK Hw = _stProvider.GetHANDWORKData(EmpNo, Mount, Year);
                if (Hw == null)
                {
                    EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(EmpNo);
                    lblEmpName.Text = emp.FAMILY + " " + emp.NAME;
                    // Gets the day count of the chosen month from the Persian date of its first
                    // day, built as year, two-digit month and "01". For example, year 1402 and
                    // month 7 give "14020701".
                    day = csFunctions.DayofMonth(csFunctions.PersianToGregorianDouble(txtYear.Text + csFunctions.GetInt(drpMounth.SelectedValue).ToString("00") + "01"));
                    // _No_Emp_Days returns how many days of this month fall inside the employment
                    // period; 0 means none.
                    if (_No_Emp_Days(emp.EMP_DATE.Value, emp.END_DATE) == 0)
                    {
                        lblMsg.Text = "این فرد در این ماه کارمند نبوده است";
                        btnDel.Enabled = false;
                    }
                    else
                    {
                        btnDel.Enabled = true;
                    }
                    // Expected work days are the month length plus INC_WORK from the parameter
                    // file. In this branch the employment overlap does not shorten the count.
                    day = day + _stProvider.useParmfileDate().INC_WORK.Value;
                    lblKarkardMovazaf.Text = day.ToString() + " روز";
                    // The day count goes through Mult_Time with 720, the colon-free form of the
                    // "07:20" per-day time used in the defaults below. The result is shown as text
                    // and kept in the hidden field.
                    lblKarkardMovazaf.Text = lblKarkardMovazaf.Text + " معادل " + MyExtentions.IntToTimeString(csFunctions.Mult_Time(day, 720));
                    hdKarkerdMovazaf.Value = csFunctions.Mult_Time(day, 720).ToString();
                    // Defaults for a new record: per-day time boxes start at "07:20" and counts at
                    // zero.
                    txtGhaybateRozanehTime.Text = "07:20";
                    txtMorakhasiBedoneHoghoghTime.Text = "07:20";
                    txtMorakhasiBedoneHoghogh2Time.Text = "07:20";
                    txtBimaryTime.Text = "07:20";
                    txtGhaybateRozaneh.Text = "0";
                    txtMorakhasiBedoneHoghogh.Text = "0";
                    txtMorakhasiBedoneHoghogh2.Text = "0";
                    txtBimary.Text = "0";
                    txtKasrKarSaatai.Text = "0";
                    txtSaatiBedonHoghogh.Text = "00:00";
                    txtMamoryatRozaneh.Text = "0"; ;
                    txtMorakhasiRozanehEstehghagi.Text = "0";
                    txtMorakhasiSatiEstehghaghi.Text = "00:00";
                    // "000:00" is the three-digit-hour layout, the same one
                    // DoubleToTimeString_Three produces for stored values.
                    txtMorakhasiRozanehTime.Text = "000:00";
                    txtEzafeKari.Text = "0";
                    txtShabkari.Text = "0";
                    txtTatilKari.Text = "0";
                    txtNobatKari.Text = "000:00";
                    txtTedadSobhaneh.Text = "0";
                    txtTedadNahar.Text = "0";
                    txtTedadSham.Text = "0";
                    txtAyabZahab.Text = "0";
                    txtTimer1.Text = "0";
                    txtTimer1Time.Text = "000:00";
                    txtTimer2.Text = "0";
                    txtTimer2Time.Text = "000:00";
                    txtTimer3.Text = "0";
                    txtTimer3Time.Text = "000:00";
                    txtTimer4.Text = "0";
                    txtTimer4Time.Text = "000:00";
                    txtTimer5.Text = "0";
                    txtTimer5Time.Text = "000:00";

                    txtCounter1.Text = "0";
                    txtCounter1Time.Text = "000:00";
                    txtCounter2.Text = "0";
                    txtCounter2Time.Text = "000:00";
                    txtCounter3.Text = "0";
                    txtCounter3Time.Text = "000:00";
                    txtCounter4.Text = "0";
                    txtCounter4Time.Text = "000:00";
                    txtCounter5.Text = "0";
                    txtCounter5Time.Text = "000:00";

                    txtEzafeKari.Text = "000:00";
                    txtShabkari.Text = "000:00";
                    txtTatilKari.Text = "000:00";
                    txtNobatKari.Text = "000:00";
                    txtSayereMorakhsiha.Text = "0";
                    txtSayereMorakhsiha2.Text = "0";

                    lblMsg.Text = "برای این فرد هیچ اطلاعاتی در این ماه و سال ثبت نشده";
                    btnDel.Enabled = false;
                }
                else
                {
                    EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(EmpNo);
                    day = csFunctions.DayofMonth(csFunctions.PersianToGregorianDouble(txtYear.Text + csFunctions.GetInt(drpMounth.SelectedValue).ToString("00") + "01"));
                    // For a stored record, a partial month shortens the expected days to the
                    // employment overlap. For example, in a 30-day month with 12 days of
                    // employment, day becomes 12 before INC_WORK is added.
                    if (_No_Emp_Days(emp.EMP_DATE.Value, emp.END_DATE) > 0)
                        day = _No_Emp_Days(emp.EMP_DATE.Value, emp.END_DATE);
                    day = day + _stProvider.useParmfileDate().INC_WORK.Value;
                    lblKarkardMovazaf.Text = day.ToString() + " روز";
                    lblKarkardMovazaf.Text = lblKarkardMovazaf.Text + " معادل " + MyExtentions.IntToTimeString(csFunctions.Mult_Time(day, 720));
                    hdKarkerdMovazaf.Value = csFunctions.Mult_Time(day, 720).ToString();
                    lblEmpName.Text = emp.FAMILY + " " + emp.NAME;
                    // ADI holds the stored net work time and is shown read-only in lblKarakard.
                    lblKarakard.Text = (Hw.ADI.Value.DoubleToTimeString());
                    txtGhaybateRozaneh.Text = Hw.ABS_DAYS.Value.ToString();
                    // Only KASR_ABS falls back to "07:20" when null. The fields read through
                    // .Value throw InvalidOperationException when null, which ends in the catch
                    // message.
                    txtGhaybateRozanehTime.Text = Hw.KASR_ABS.HasValue ? Hw.KASR_ABS.Value.ShortToTimeString() : "07:20";
                    txtMorakhasiBedoneHoghogh.Text = Hw.R_B_H.Value.ToString();
                    txtMorakhasiBedoneHoghoghTime.Text = Hw.KASR_B_H.Value.ShortToTimeString();
                    txtMorakhasiBedoneHoghogh2.Text = Hw.R_B_H2.ToString();
                    txtMorakhasiBedoneHoghogh2Time.Text = Hw.KASR_B_H2.ShortToTimeString();
                    txtBimaryTime.Text = Hw.KASR_BIM.Value.ShortToTimeString();
                    txtBimary.Text = Hw.R_BIM.Value.ToString();
                    txtTedadSobhaneh.Text = Hw.BreakFast.Value.ToString();
                    txtTedadSham.Text = Hw.DINER.Value.ToString();
                    txtTedadNahar.Text = Hw.LUNCH.Value.ToString();
                    txtKasrKarSaatai.Text = Hw.S_ABS.Value.DoubleToTimeString();
                    txtSaatiBedonHoghogh.Text = Hw.S_B_H.Value.DoubleToTimeString();
                    txtMamoryatRozaneh.Text = Hw.K_MAM_1.Value.ToString();
                    txtMorakhasiRozanehEstehghagi.Text = Hw.R_ESTH.Value.ToString();
                    txtMorakhasiRozanehTime.Text = Hw.K_R2T_ESTH.Value.DoubleToTimeString_Three();
                    txtEzafeKari.Text = Hw.EZAFE1.Value.DoubleToTimeString_Three();
                    txtShabkari.Text = Hw.SHABKARI.Value.DoubleToTimeString_Three();
                    txtTatilKari.Text = Hw.HOLIDAY_W.Value.DoubleToTimeString_Three();
                    txtNobatKari.Text = (Hw.NOWBAT ?? 0).DoubleToTimeString_Three();
                    txtMorakhasiSatiEstehghaghi.Text = Hw.S_ESTH.Value.DoubleToTimeString_Three();
                    // Maps the stored PRSNT percentage to the drop-down: 0, 10, 15 and 22.5 become
                    // "-1", "1", "2" and "3", the reverse of FillHandWork. Any other value leaves
                    // the current selection.
                    if (Hw.PRSNT.Value == 0)
                    {
                        this.drpDarsadNobatKari.SelectedValue = "-1";
                    }
                    else if (Hw.PRSNT.Value == 10)
                    {

                        this.drpDarsadNobatKari.SelectedValue = "1";
                    }
                    else if (Hw.PRSNT.Value == 15)
                    {
                        this.drpDarsadNobatKari.SelectedValue = "2";
                    }
                    else if (Hw.PRSNT.Value == 22.5)
                    {
                        this.drpDarsadNobatKari.SelectedValue = "3";
                    }

                    // Setting SelectedValue to a kind that is not among the bound CARD_NO items
                    // throws and lands in the catch.
                    drlSayerMorakhasiha.SelectedValue = Hw.mo_Kind1.ToString();
                    drlSayerMorakhasiha2.SelectedValue = Hw.mo_Kind2.ToString();
                    txtSayereMorakhsiha.Text = Hw.mo_Dur1.ToString();
                    txtSayereMorakhsiha2.Text = Hw.mo_Dur2.ToString();
                    txtAyabZahab.Text = Hw.SERVICE.Value.ToString();
                    // A null timer sets only the time box to "000:00" and leaves the day box with
                    // whatever text it had. The same pattern repeats for every timer and counter
                    // below.
                    if (Hw.TIMER1 == null)
                    {
                        txtTimer1Time.Text = "000:00";
                    }
                    else
                    {
                        // A stored value fills both boxes, the raw number in the day box and its
                        // HHH:MM rendering in the time box, because GetTimerCounter decides which
                        // one is visible.
                        txtTimer1.Text = Hw.TIMER1.Value.ToString();
                        txtTimer1Time.Text = Hw.TIMER1.Value.DoubleToTimeString_Three();
                    }

                    if (Hw.TIMER2 == null)
                    {
                        txtTimer2Time.Text = "000:00";
                    }
                    else
                    {
                        txtTimer2.Text = Hw.TIMER2.Value.ToString();
                        txtTimer2Time.Text = Hw.TIMER2.Value.DoubleToTimeString_Three();
                    }

                    if (Hw.TIMER3 == null)
                    {
                        txtTimer3Time.Text = "000:00";
                    }
                    else
                    {
                        txtTimer3.Text = Hw.TIMER3.Value.ToString();
                        txtTimer3Time.Text = Hw.TIMER3.Value.DoubleToTimeString_Three();
                    }

                    if (Hw.TIMER4 == null)
                    {
                        txtTimer4Time.Text = "000:00";
                    }
                    else
                    {
                        txtTimer4.Text = Hw.TIMER4.Value.ToString();
                        txtTimer4Time.Text = Hw.TIMER4.Value.DoubleToTimeString_Three();
                    }

                    if (Hw.TIMER5 == null)
                    {
                        txtTimer5Time.Text = "000:00";
                    }
                    else
                    {
                        txtTimer5.Text = Hw.TIMER5.Value.ToString();
                        txtTimer5Time.Text = Hw.TIMER5.Value.DoubleToTimeString_Three();
                    }

                    if (Hw.COUNTER1 == null)
                    {
                        txtCounter1Time.Text = "000:00";
                    }
                    else
                    {
                        txtCounter1.Text = Hw.COUNTER1.Value.ToString();
                        txtCounter1Time.Text = Hw.COUNTER1.Value.DoubleToTimeString_Three();
                    }

                    if (Hw.COUNTER2 == null)
                    {
                        txtCounter2Time.Text = "000:00";
                    }
                    else
                    {
                        txtCounter2.Text = Hw.COUNTER2.Value.ToString();
                        txtCounter2Time.Text = Hw.COUNTER2.Value.DoubleToTimeString_Three();
                    }

                    if (Hw.COUNTER3 == null)
                    {
                        txtCounter3Time.Text = "000:00";
                    }
                    else
                    {
                        txtCounter3.Text = Hw.COUNTER3.Value.ToString();
                        txtCounter3Time.Text = Hw.COUNTER3.Value.DoubleToTimeString_Three();
                    }

                    if (Hw.COUNTER4 == null)
                    {
                        txtCounter4Time.Text = "000:00";
                    }
                    else
                    {
                        txtCounter4.Text = Hw.COUNTER4.Value.ToString();
                        txtCounter4Time.Text = Hw.COUNTER4.Value.DoubleToTimeString_Three();
                    }

                    if (Hw.COUNTER5 == null)
                    {
                        txtCounter5Time.Text = "000:00";
                    }
                    else
                    {
                        txtCounter5.Text = Hw.COUNTER5.Value.ToString();
                        txtCounter5Time.Text = Hw.COUNTER5.Value.DoubleToTimeString_Three();
                    }


                    // Deleting is offered only after a stored record was loaded.
                    btnDel.Enabled = true;
                }
            }
            catch
            {
                // Parse errors, missing employee data and null fields all end here with one
                // message, leaving the form partly filled.
                lblMsg.Text = "بروز خطا در نرم افزار";
            }
        }

        /// <summary>
        /// Totals the time to deduct from the expected work. Each daily entry (absence, both unpaid
        /// leaves, sickness) is its day count combined with its per-day time through Mult_Time, and
        /// the two hourly entries are added with TimePlus. Time boxes become HHMM integers once the
        /// colon is removed, so "07:20" is read as 720.
        /// </summary>
        private int Karkerd()
        {
            int lsub1, lsub2, lsub3, lsub4, lsub5 = 0;
            int ltotal = 0;
            lsub1 = csFunctions.Mult_Time(csFunctions.GetInt(txtGhaybateRozaneh.Text),
                csFunctions.GetInt(txtGhaybateRozanehTime.Text.Replace(":", "")));

            lsub2 = csFunctions.Mult_Time(csFunctions.GetInt(txtMorakhasiBedoneHoghogh.Text),
                csFunctions.GetInt(txtMorakhasiBedoneHoghoghTime.Text.Replace(":", "")));

            lsub3 = csFunctions.Mult_Time(csFunctions.GetInt(txtMorakhasiBedoneHoghogh2.Text),
                csFunctions.GetInt(txtMorakhasiBedoneHoghogh2Time.Text.Replace(":", "")));

            lsub4 = csFunctions.Mult_Time(csFunctions.GetInt(txtBimary.Text),
                csFunctions.GetInt(txtBimaryTime.Text.Replace(":", "")));

            lsub5 = csFunctions.TimePlus(csFunctions.GetInt(txtKasrKarSaatai.Text.Replace(":", "")),
                csFunctions.GetInt(txtSaatiBedonHoghogh.Text.Replace(":", "")));

            // The five parts are combined pairwise with TimePlus rather than +, in order from
            // lsub1 to lsub5.
            ltotal = csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(lsub1, lsub2), lsub3), lsub4), lsub5);
            return ltotal;
        }

        /// <summary>
        /// Returns the number of days the selected month shares with the employment period from
        /// EMP_DATE to END_DATE. Month start and end are Persian dates converted to OLE Automation
        /// day numbers; month 7 of 1402 with 30 days gives "14020701" and "14020730". ShareDate
        /// receives these with the employment dates in the same form, and its result is truncated
        /// to int.
        /// </summary>
        private int _No_Emp_Days(DateTime EMP_DATE, DateTime END_DATE)
        {
            int day = csFunctions.DayofMonth(csFunctions.PersianToGregorianDouble(txtYear.Text + csFunctions.GetInt(drpMounth.SelectedValue).ToString("00") + "01"));
            double MountStartDate = csFunctions.PersianToGregorianDouble(txtYear.Text + csFunctions.GetInt(drpMounth.SelectedValue).ToString("00") + "01");
            double MountEndDate = csFunctions.PersianToGregorianDouble(txtYear.Text + csFunctions.GetInt(drpMounth.SelectedValue).ToString("00") + day.ToString("00"));
            double i;
            int result = 0;
            i = csFunctions.ShareDate(MountStartDate, MountEndDate, EMP_DATE.ToOADate(), END_DATE.ToOADate());
            result = (int)i;
            return result;
        }

        /// <summary>
        /// Loads the form for the employee in hdEmp_No or, when that is "0", for the number typed
        /// in txtpersNo, which then becomes the selected employee. The parses only check the
        /// format; a bad number shows the message box and InitForm is not called.
        /// </summary>
        protected void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                if (hdEmp_No.Value != "0")
                    double.Parse(hdEmp_No.Value);
                else
                {
                    double.Parse(txtpersNo.Text);
                    hdEmp_No.Value = txtpersNo.Text;
                }
                // Clearing hdSearch stops Page_Load from reloading the form again on the next
                // request.
                hdSearch.Value = "0";
                InitForm();
            }
            catch (Exception)
            {
                UcMessageBox1.Text = "شماره پرسنلی با فرمت صحیح وارد شود";
            }
        }

        /// <summary>
        /// Deletes the record for the selected employee, month and year, then reloads the form,
        /// which now finds no record and shows defaults.
        /// </summary>
        protected void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                lblMsg.Text = "";
                int Year = int.Parse(txtYear.Text);
                int Mount = int.Parse(drpMounth.SelectedValue);
                double EmpNo = double.Parse(hdEmp_No.Value);
                // No check here that a record exists; the only guard is btnDel's enabled state,
                // which InitForm sets.
                _stProvider.DelHandwork(EmpNo, Mount, Year);
                lblMsg.Text = "حذف اطلاعات انجام شد";
                btnDel.Enabled = false;
                InitForm();
            }
            catch
            {
                lblMsg.Text = "بروز خطا در نرم افزار";
            }
        }

        /// <summary>
        /// Saves the form as a HANDWORK record. The steps run in this order: format checks, a cap
        /// on the total of daily entries, building the record with FillHandWork, insert-or-update
        /// through the provider, and a reload.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Each per-day time must parse as short once the colon is removed. "07:20" becomes
                // 720 and passes, while letters or a value such as "999:99" (99999, above 32767)
                // fail.
                short.Parse(txtGhaybateRozanehTime.Text.Replace(":", ""));
                short.Parse(txtMorakhasiBedoneHoghoghTime.Text.Replace(":", ""));
                short.Parse(txtMorakhasiBedoneHoghogh2Time.Text.Replace(":", ""));
                short.Parse(txtBimaryTime.Text.Replace(":", ""));
                double.Parse(txtKasrKarSaatai.Text.Replace(":", ""));
                double.Parse(txtKasrKarSaatai.Text.Replace(":", ""));
                double.Parse(txtKasrKarSaatai.Text.Replace(":", ""));
            }
            catch
            {
                // Returning here skips InitForm, so the user's input stays on screen for
                // correction.
                UcMessageBox1.Text = "لطفا مقادیر درست را وارد کنید";
                return;
            }
            try
            {
                int day;
                // Month-length cap: months 1 to 6 count 31 days and every later month 30, whatever
                // the year.
                if (int.Parse(this.drpMounth.SelectedValue) <= 6)
                {
                    day = 31;
                }
                else
                {
                    day = 30;
                }

                int abs_Day = int.Parse(this.txtGhaybateRozaneh.Text);
                int R_B_H1 = int.Parse(this.txtMorakhasiBedoneHoghogh.Text);
                int R_B_H2 = int.Parse(this.txtMorakhasiBedoneHoghogh2.Text);
                int R_BIM = int.Parse(this.txtBimary.Text);
                int K_MAM_1 = int.Parse(this.txtMamoryatRozaneh.Text);
                int R_ESTH = int.Parse(this.txtMorakhasiRozanehEstehghagi.Text);
                int Days1 = int.Parse(this.txtSayereMorakhsiha.Text);
                int Days2 = int.Parse(this.txtSayereMorakhsiha2.Text);
                // All daily entries together may not exceed that length. For example, in month 8
                // (30 days), 10 absence days plus 25 sick days total 35 and are rejected. An empty
                // box makes int.Parse throw, which lands in the save-error message.
                if ((abs_Day + R_B_H1 + R_B_H2 + R_BIM + K_MAM_1 + R_ESTH + Days1 + Days2) > day)
                {
                    UcMessageBox1.Text = "تعداد روزهای مجوزهای روزانه از روزهای ماه بیشتر است";
                    return;
                }

                HANDWORK Hw = new HANDWORK();
                Hw = FillHandWork();
                // A result of 0 is reported as an insert and any other value as an update.
                int i = _stProvider.HandWorkInsUp(Hw);
                if (i == 0)
                {
                    lblMsg.Text = "ثبت اطلاعات با موفقیت انجام شد";
                }
                else
                {
                    lblMsg.Text = "ویرایش اطلاعات با موفقیت انجام شد";
                }

            }
            catch
            {
                UcMessageBox1.Text = "بروز خطا در ذخیره سازی اطلاعات";
            }
            // Reached after success or a caught save error, so after a save attempt the form shows
            // what is stored.
            InitForm();
        }

        /// <summary>
        /// Builds a new HANDWORK from the current control values. Failures on year, month,
        /// employee, ADI and SERVICE throw ArgumentException, setting lblMsg where shown. Most
        /// other numeric boxes fall back to 0, but the two leave kinds and the five timers are
        /// parsed without a guard and throw on bad input. Callers must catch.
        /// </summary>
        protected HANDWORK FillHandWork()
        {
            HANDWORK hw = new HANDWORK();
            hw.NAKHALES = 0;//قرار شد که هر کسی نخالص باشد
            #region Year

            // Year and month are stored as short, so they must fit its range as well as parse.
            try
            {
                short year = short.Parse(txtYear.Text);
                hw.YEAR_ = year;
            }
            catch
            {
                lblMsg.Text = "سال را با فرمت صحیح وارد نمائید";
                throw new System.ArgumentException("_Year", "original");
            }
            #endregion
            #region Mount
            try
            {
                short mount = short.Parse(drpMounth.SelectedValue);
                hw.MONTH_ = mount;
            }
            catch
            {
                throw new System.ArgumentException("_Mount", "original");
            }
            #endregion
            #region EmpNo
            try
            {
                double EmpNo = double.Parse(hdEmp_No.Value);
                hw.EMP_NO = EmpNo;
            }
            catch
            {
                lblMsg.Text = "شخص مورد نظر را انتخاب کنید";
                throw new System.ArgumentException("_EmpNo", "original");

            }
            #endregion
            #region ADI
            // ADI is the expected time from hdKarkerdMovazaf minus Karkerd's deductions through
            // TimeSub; with no deductions the expected time is stored as is. hdKarkerdMovazaf must
            // already hold a number from InitForm, or int.Parse fails and this becomes an
            // ArgumentException.
            try
            {
                if (Karkerd() == 0)
                {
                    hw.ADI = int.Parse(hdKarkerdMovazaf.Value);
                }
                else
                {
                    hw.ADI = csFunctions.TimeSub(int.Parse(hdKarkerdMovazaf.Value), Karkerd());
                }
            }
            catch (Exception)
            {
                throw new System.ArgumentException("ADI", "original");
            }
            #endregion
            #region abs_Day
            try
            {
                hw.ABS_DAYS = short.Parse(this.txtGhaybateRozaneh.Text);
            }
            catch
            {
                hw.ABS_DAYS = 0;
            }
            #endregion
            #region K_R2T_ABS
            try
            {

                // Per-day times are stored as the colon-stripped number, for example "07:20" as
                // 720.
                hw.KASR_ABS = short.Parse(this.txtGhaybateRozanehTime.Text.Replace(":", ""));
            }
            catch
            {
                hw.K_R2T_ABS = 0;
            }
            #endregion
            #region R_B_H1

            try
            {
                hw.R_B_H = short.Parse(this.txtMorakhasiBedoneHoghogh.Text);
            }
            catch
            {
                hw.R_B_H = 0;
            }
            #endregion
            #region KASR_B_H
            try
            {
                hw.KASR_B_H = short.Parse(txtMorakhasiBedoneHoghoghTime.Text.Replace(":", ""));
            }
            catch
            {
                hw.KASR_B_H = 0;
            }
            #endregion
            #region R_B_H2

            try
            {
                hw.R_B_H2 = short.Parse(this.txtMorakhasiBedoneHoghogh2.Text);
            }
            catch
            {
                hw.R_B_H2 = 0;
            }
            #endregion
            #region K_R2T_B_H2
            try
            {
                hw.KASR_B_H2 = short.Parse(txtMorakhasiBedoneHoghogh2Time.Text.Replace(":", ""));
            }
            catch
            {
                hw.KASR_B_H2 = 0;
            }
            #endregion
            #region K_R2T_BIM
            try
            {
                hw.KASR_BIM = short.Parse(this.txtBimaryTime.Text.Replace(":", ""));
            }
            catch (Exception)
            {
                hw.KASR_BIM = 0;
            }
            #endregion
            #region R_BIM
            try
            {
                hw.R_BIM = short.Parse(this.txtBimary.Text);

            }
            catch
            {
                hw.R_BIM = 0;
            }
            #endregion
            #region BreakFast
            try
            {
                hw.BreakFast = short.Parse(this.txtTedadSobhaneh.Text);
            }
            catch
            {
                hw.BreakFast = 0;
            }
            #endregion
            #region DINER
            try
            {
                hw.DINER = short.Parse(this.txtTedadSham.Text);
            }
            catch
            {
                hw.DINER = 0;
            }
            #endregion
            #region LUNCH
            try
            {
                hw.LUNCH = short.Parse(this.txtTedadNahar.Text);
            }
            catch
            {
                hw.LUNCH = 0;
            }
            #endregion
            #region s_abs
            try
            {
                // Hourly fields store the same colon-stripped number as a double, so "12:30" is
                // stored as 1230.
                hw.S_ABS = double.Parse(txtKasrKarSaatai.Text.Replace(":", ""));
            }
            catch
            {
                hw.S_ABS = 0;
            }
            #endregion
            #region s_B_H
            try
            {
                hw.S_B_H = double.Parse(txtSaatiBedonHoghogh.Text.Replace(":", ""));
            }
            catch
            {
                hw.S_B_H = 0;
            }
            #endregion
            #region K_MAM_1

            try
            {
                hw.K_MAM_1 = short.Parse(txtMamoryatRozaneh.Text);

            }
            catch
            {
                hw.K_MAM_1 = 0;
            }
            #endregion
            #region R_ESTH
            try
            {
                hw.R_ESTH = short.Parse(this.txtMorakhasiRozanehEstehghagi.Text);
            }
            catch
            {
                hw.R_ESTH = 0;
            }
            #endregion
            #region K_R2T_ESTH
            try
            {
                hw.K_R2T_ESTH = double.Parse(txtMorakhasiRozanehTime.Text.Replace(":", ""));
            }
            catch
            {
                hw.K_R2T_ESTH = 0;
            }
            #endregion
            #region  EZAFE1
            try
            {
                hw.EZAFE1 = double.Parse(txtEzafeKari.Text.Replace(":", ""));
            }
            catch
            {
                hw.EZAFE1 = 0;
            }
            #endregion
            #region SHABKARI
            try
            {
                hw.SHABKARI = double.Parse(txtShabkari.Text.Replace(":", ""));
            }
            catch
            {
                hw.SHABKARI = 0;
            }
            #endregion
            #region HOLIDAY_W
            try
            {
                hw.HOLIDAY_W = double.Parse(txtTatilKari.Text.Replace(":", ""));
            }
            catch
            {
                hw.HOLIDAY_W = 0;
            }
            #endregion
            #region NOWBAT
            try
            {
                // Three-digit-hour values work the same way: "105:30" is stored as 10530.
                hw.NOWBAT = double.Parse(txtNobatKari.Text.Replace(":", ""));
            }
            catch
            {
                hw.NOWBAT = 0;
            }
            #endregion
            #region S_ESTH
            try
            {
                hw.S_ESTH = double.Parse(this.txtMorakhasiSatiEstehghaghi.Text.Replace(":", ""));
            }
            catch
            {
                hw.S_ESTH = 0;
            }
            #endregion
            #region PRSNT
            // The reverse of the mapping in InitForm. Any selection other than the four listed
            // leaves PRSNT unassigned on this new object.
            if (drpDarsadNobatKari.SelectedValue == "-1")
            {
                hw.PRSNT = 0;
            }
            else
                if (drpDarsadNobatKari.SelectedValue == "1")
                {
                    hw.PRSNT = 10;

                }
                else
                    if (drpDarsadNobatKari.SelectedValue == "2")
                    {
                        hw.PRSNT = 15;
                    }
                    else
                        if (drpDarsadNobatKari.SelectedValue == "3")
                        {
                            hw.PRSNT = 22.5;
                        }
            #endregion
            #region  mo_Kind1
            // CARD_NO values from the bound list are parsed as short; an empty or non-numeric
            // selection throws out of FillHandWork.
            hw.mo_Kind1 = short.Parse(drlSayerMorakhasiha.SelectedValue);
            #endregion
            #region mo_Kind2
            hw.mo_Kind2 = short.Parse(drlSayerMorakhasiha2.SelectedValue);
            #endregion
            #region mo_Dur1
            try
            {
                hw.mo_Dur1 = short.Parse(this.txtSayereMorakhsiha.Text);
            }
            catch (Exception)
            {
                hw.mo_Dur1 = 0;
            }
            #endregion
            #region mo_Dur2
            try
            {
                hw.mo_Dur2 = short.Parse(this.txtSayereMorakhsiha2.Text);
            }
            catch
            {
                hw.mo_Dur2 = 0;
            }
            #endregion
            #region SERVICE
            try
            {
                // Unlike the neighbouring counts, a bad service count aborts the build with a
                // message instead of falling back to 0.
                hw.SERVICE = short.Parse(this.txtAyabZahab.Text);
            }
            catch
            {
                lblMsg.Text = " سرویس ها را با فرمت صحیح وارد کنید ";
                throw new System.ArgumentException("SERVICE", "original");
            }

            #endregion
            #region TIMER 1
            // The visible box decides the source: the day count when txtTimer1 is shown, otherwise
            // the colon-stripped time. An inactive timer hides both boxes, so its time box is
            // read, and "000:00" there gives 0.
            if (txtTimer1.Visible)
            {
                hw.TIMER1 = double.Parse(this.txtTimer1.Text);
            }
            else
            {
                hw.TIMER1 = double.Parse(this.txtTimer1Time.Text.Replace(":", ""));
            }
            #endregion
            #region TIMER 2
            if (txtTimer2.Visible)
            {
                hw.TIMER2 = double.Parse(this.txtTimer2.Text);
            }
            else
            {
                hw.TIMER2 = double.Parse(this.txtTimer2Time.Text.Replace(":", ""));
            }
            #endregion
            #region TIMER 3
            if (txtTimer3.Visible)
            {
                hw.TIMER3 = double.Parse(this.txtTimer3.Text);
            }
            else
            {
                hw.TIMER3 = double.Parse(this.txtTimer3Time.Text.Replace(":", ""));
            }
            #endregion
            #region TIMER 4
            if (txtTimer4.Visible)
            {
                hw.TIMER4 = double.Parse(this.txtTimer4.Text);
            }
            else
            {
                hw.TIMER4 = double.Parse(this.txtTimer4Time.Text.Replace(":", ""));
            }
            #endregion
            #region TIMER 5
            if (txtTimer5.Visible)
            {
                hw.TIMER5 = double.Parse(this.txtTimer5.Text);
            }
            else
            {
                hw.TIMER5 = double.Parse(this.txtTimer5Time.Text.Replace(":", ""));
            }
            #endregion
            #region TIMER1
            // Counters use TryParse, so bad or empty text stores 0 instead of throwing, unlike the
            // timers above.
            if (txtCounter1.Visible)
            {
                double temp = 0;
                double.TryParse(this.txtCounter1.Text, out temp);
                hw.COUNTER1 = temp;
            }
            else
            {
                double temp = 0;
                double.TryParse(this.txtCounter1Time.Text.Replace(":", ""), out temp);
                hw.COUNTER1 = temp;
            }
            #endregion
            #region TIMER2
            if (txtCounter2.Visible)
            {
                double temp = 0;
                double.TryParse(this.txtCounter2.Text, out temp);
                hw.COUNTER2 = temp;
            }
            else
            {
                double temp = 0;
                double.TryParse(this.txtCounter2Time.Text.Replace(":", ""), out temp);
                hw.COUNTER2 = temp;
            }
            #endregion
            #region TIMER3
            if (txtCounter3.Visible)
            {
                double temp = 0;
                double.TryParse(this.txtCounter3.Text, out temp);
                hw.COUNTER3 = temp;
            }
            else
            {
                double temp = 0;
                double.TryParse(this.txtCounter3Time.Text.Replace(":", ""), out temp);
                hw.COUNTER3 = temp;
            }
            #endregion
            #region TIMER4
            if (txtCounter4.Visible)
            {
                double temp = 0;
                double.TryParse(this.txtCounter4.Text, out temp);
                hw.COUNTER4 = temp;
            }
            else
            {
                double temp = 0;
                double.TryParse(this.txtCounter4Time.Text.Replace(":", ""), out temp);
                hw.COUNTER4 = temp;
            }
            #endregion
            #region TIMER5
            if (txtCounter5.Visible)
            {
                double temp = 0;
                double.TryParse(this.txtCounter5.Text, out temp);
                hw.COUNTER5 = temp;
            }
            else
            {
                double temp = 0;
                double.TryParse(this.txtCounter5Time.Text.Replace(":", ""), out temp);
                hw.COUNTER5 = temp;
            }
            #endregion
            return hw;



        }

        /// <summary>
        /// Copies the selected employee's stored record for this month to every employee returned
        /// by the filter. It resolves the employee as btnShow does, stops if no record exists, and
        /// calls InitForm so the controls hold the stored values. FillHandWork then reads those
        /// values, so unsaved edits on screen are replaced before copying.
        /// </summary>
        protected void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                double EmpNo = 0;
                if (hdEmp_No.Value != "0")
                    EmpNo = double.Parse(hdEmp_No.Value);
                else
                {
                    EmpNo = double.Parse(txtpersNo.Text);
                    hdEmp_No.Value = txtpersNo.Text;
                }
                int Year = int.Parse(txtYear.Text);
                int Mount = int.Parse(drpMounth.SelectedValue);
                if (EmpNo == 0)
                {
                    lblMsg.Text = "لطفا ابتدا یک فرد را انتخاب کنید";
                    return;
                }
                HANDWORK Hw = _stProvider.GetHANDWORKData(EmpNo, Mount, Year);
                if (Hw == null)
                {
                    lblMsg.Text = "هیچ اطلاعاتی یافت نشد";
                    return;
                }
                hdSearch.Value = "0";
                InitForm();
            }
            catch (Exception)
            {
                UcMessageBox1.Text = "شماره پرسنلی با فرمت صحیح وارد شود";
                return;
            }
            int final = 0;

            // The filter is a condition string handed to EMPLOYEE_GetAllFilter. The loop does not
            // skip the source employee if it also matches.
            List<EMPLOYEE> available = (List<EMPLOYEE>)_stProvider.EMPLOYEE_GetAllFilter(" iscut=0 and sys_active=1 and EMP_TYPE <> 0 and IS_MEHMAN=0 and FIX_KAR=2 ").ToList();
            HANDWORK newde = new HANDWORK();
            try
            {
                // ADI in this record comes from the source employee's expected time in
                // hdKarkerdMovazaf and is copied unchanged to every target.
                newde = FillHandWork();
            }
            catch
            {
                UcMessageBox1.Text = "لطفا مقادیر درست را وارد کنید";
                return;
            }
            // One HANDWORK instance is reused, with only EMP_NO changing before each
            // HandWorkInsUp_Copy call. final counts the calls made, not rows the provider reports
            // as written.
            foreach (EMPLOYEE i in available)
            {
                newde.EMP_NO = i.EMP_NO;
                _stProvider.HandWorkInsUp_Copy(newde);
                final++;
            }
            lblMsg.Text = string.Format("تعداد {0}رکورد ثبت شد", final.ToString());
        }
    }
}
