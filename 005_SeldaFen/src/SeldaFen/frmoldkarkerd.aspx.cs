/*
 * Shows one employee's monthly record from the provider, chosen by the year in txtYear and the
 * month in DropDownList1, and formats each nullable field either as a time string or as a plain
 * number. Page_Load, the navigation buttons and the hidden-field search handoff all fetch an
 * EMPLOYEE and pass it to setData, which fills every label or clears them when no record exists
 * for that period. labEmp_No is the shared state: setData writes it and btnNext, btnPrior and
 * btnShow read it back as the current employee. The period controls must be filled before the
 * first setData call because setData parses them. Up to five Timer and five Counter slots are
 * shown only when a CARD row names them.
 */
using System;

using System.Collections.Generic;
using System.Data.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using Common;
using SeldaFen.Class;

namespace SeldaFen
{
public partial class frmoldkarkerd : System.Web.UI.Page
{
    /// <summary>
    /// One provider per page instance, used by every handler and by setData for all lookups.
    /// </summary>
    CoreProvider _stProvider = new CoreProvider();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, before the IsPostBack branch, whenever hdSearch holds anything
        // other than "0". It loads the employee whose number is in hdEmp_No using mode 4, the same
        // mode btnShow uses.
        if (hdSearch.Value != "0")
        {
            double Emp_No = double.Parse(this.hdEmp_No.Value);
            // Reset before loading so that later postbacks do not reload this employee unless
            // hdSearch is set again.
            hdSearch.Value = "0";
            EMPLOYEE _EMPLOYEE = _stProvider.GetEMPLOYEEbyanEmp_No(Emp_No, 4);
            setData(_EMPLOYEE);
        }
        if (!IsPostBack)
        {
            // The click only posts back if ShowForm does not return false, so the search form
            // opens client-side and btnSearch_Click has nothing to do.
            btnSearch.Attributes.Add("Onclick", string.Format("return ShowForm('{0}',{1},{2});", "OldKarkerdSearch.aspx", 880, 450));
            // The date helper's result is turned into a zero-based item index, so a return of 3
            // selects Items[2]. This and the year below must be set before setData, which parses
            // both.
            DropDownList1.Items[csFunctions.GetDateItem(DateTime.Now.Date.ToOADate(),1) - 1].Selected = true;
            txtYear.Text = csFunctions.GetDateItem(DateTime.Now.Date.ToOADate(), 2).ToString();
            EMPLOYEE _EMPLOYEE;
            // First-load default: mode 0 with number 0, the same call btnFirst makes.
            _EMPLOYEE = _stProvider.GetEMPLOYEEbyanEmp_No(0, 0);
            setData(_EMPLOYEE);

            List<CARD> _CARD;
            _CARD = _stProvider.GetTimerCounter();
            // Every slot and its value label start hidden. Only slots named by a CARD row become
            // visible, so unmatched slots stay hidden.
            this.Timer1.Visible = false; this.Timer2.Visible = false; this.Timer3.Visible = false; this.Timer4.Visible = false; this.Timer5.Visible = false;
            this.Counter1.Visible = false; this.Counter2.Visible = false; this.Counter3.Visible = false; this.Counter4.Visible = false; this.Counter5.Visible = false;
            this.labTimer1.Visible = false; this.labTimer2.Visible = false; this.labTimer3.Visible = false; this.labTimer4.Visible = false; this.labTimer5.Visible = false;
            this.labCounter1.Visible = false; this.labCounter2.Visible = false; this.labCounter3.Visible = false; this.labCounter4.Visible = false; this.labCounter5.Visible = false;
            foreach (CARD _subCARD in _CARD)
            {
                // Names are compared in upper case, so "timer1" and "TIMER1" both match. A row
                // whose name matches none of the ten slots is ignored, and a later duplicate name
                // overwrites the caption.
                if (_subCARD.R2T_NAME.ToUpper() == "Timer1".ToUpper())
                {
                    this.Timer1.Visible = true; this.labTimer1.Visible = true;
                    // TimerN/CounterN hold the caption (SUB_TITLE); the matching
                    // labTimerN/labCounterN receive the value in setData.
                    this.Timer1.Text = _subCARD.SUB_TITLE;
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Timer2".ToUpper())
                {
                    this.Timer2.Visible = true; this.labTimer2.Visible = true;
                    this.Timer2.Text = _subCARD.SUB_TITLE;
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Timer3".ToUpper())
                {
                    this.Timer3.Visible = true; this.labTimer3.Visible = true;
                    this.Timer3.Text = _subCARD.SUB_TITLE;
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Timer4".ToUpper())
                {
                    this.Timer4.Visible = true; this.labTimer4.Visible = true;
                    this.Timer4.Text = _subCARD.SUB_TITLE;
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Timer5".ToUpper())
                {
                    this.Timer5.Visible = true; this.labTimer5.Visible = true;
                    this.Timer5.Text = _subCARD.SUB_TITLE;
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Counter1".ToUpper())
                {
                    this.Counter1.Visible = true; this.labCounter1.Visible = true;
                    this.Counter1.Text = _subCARD.SUB_TITLE;
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Counter2".ToUpper())
                {
                    this.Counter2.Visible = true; this.labCounter2.Visible = true;
                    this.Counter2.Text = _subCARD.SUB_TITLE;
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Counter3".ToUpper())
                {
                    this.Counter3.Visible = true; this.labCounter3.Visible = true;
                    this.Counter3.Text = _subCARD.SUB_TITLE;
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Counter4".ToUpper())
                {
                    this.Counter4.Visible = true; this.labCounter4.Visible = true;
                    this.Counter4.Text = _subCARD.SUB_TITLE;
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Counter5".ToUpper())
                {
                    this.Counter5.Visible = true; this.labCounter5.Visible = true;
                    this.Counter5.Text = _subCARD.SUB_TITLE;
                }
            }
        }
    }
    /// <summary>
    /// A null employee returns at once and leaves every label, including labEmp_No, showing the
    /// previous employee. Otherwise the record for the selected year and month is fetched, and the
    /// header labels are set even when that record is missing.
    /// </summary>
    private void setData(EMPLOYEE _EMPLOYEE)
    {
        if (_EMPLOYEE == null) return;
        // int.Parse on txtYear.Text and the month's SelectedValue requires both to hold whole
        // numbers.
        KARKERD _KARKERD = _stProvider.KarkardByYearandMonth(_EMPLOYEE.EMP_NO, int.Parse(this.txtYear.Text), int.Parse(DropDownList1.SelectedValue));
        this.labEmp_No.Text = _EMPLOYEE.EMP_NO.ToString();
        this.labFullName.Text = _EMPLOYEE.NAME + '-' + _EMPLOYEE.FAMILY;
        List<CARD> _CARD;
        if (_KARKERD != null)
        {
            // NAKHALES is read through .Value, so it must be non-null whenever a record exists.
            this.labNakhales.Text = _KARKERD.NAKHALES.Value.ToString() + " روز ";

            // Set first and then either blanked or extended with a day count. The count is
            // NAKHALES minus ABS_DAYS, R_BIM, R_B_H, R_BH2 and R_NOT_EMP. For example, 22 − 2 − 1
            // − 0 − 0 − 0 = 19 is appended to the time text, while a result of exactly 0 clears
            // the label.
            this.labADI.Text = _KARKERD.ADI.Value.DoubleToTimeString();
            // The test uses .Value on all six fields, so each must be non-null here. The appended
            // text below uses nullable arithmetic instead, which would print empty if any were
            // null.
            if (_KARKERD.NAKHALES.Value - _KARKERD.ABS_DAYS.Value - _KARKERD.R_BIM.Value - _KARKERD.R_B_H.Value - _KARKERD.R_BH2.Value - _KARKERD.R_NOT_EMP.Value == 0)
                this.labADI.Text = "";
            else
                this.labADI.Text = this.labADI.Text + " معادل " + ((_KARKERD.NAKHALES - _KARKERD.ABS_DAYS - _KARKERD.R_BIM - _KARKERD.R_B_H - _KARKERD.R_BH2 - _KARKERD.R_NOT_EMP).ToString()) + " روز ";
            #region
            // Values under 400 are shown as a time string. From 400 up, spFormat shows the time
            // and a rounded count, using divisor 800 here and for HOLIDAY_W, and 733 for NOWBAT.
            if (_KARKERD.SHABKARI.Value < 400)
                this.labShabKari.Text = _KARKERD.SHABKARI.Value.DoubleToTimeString();
            else
                this.labShabKari.Text = spFormat(_KARKERD.SHABKARI.Value.ToString(), 800);

            if (_KARKERD.HOLIDAY_W.Value < 400)
                this.labHOLIDAY_W.Text = _KARKERD.HOLIDAY_W.Value.DoubleToTimeString();
            else
                this.labHOLIDAY_W.Text = spFormat(_KARKERD.HOLIDAY_W.Value.ToString(), 800);

            if (_KARKERD.NOWBAT.Value < 400)
                this.labNOWBAT.Text = _KARKERD.NOWBAT.Value.DoubleToTimeString();
            else
                this.labNOWBAT.Text = spFormat(_KARKERD.NOWBAT.Value.ToString(), 733);


            // PRSNT is shown as a raw number with a percent suffix rather than as a time.
            this.labPRSNT.Text = _KARKERD.PRSNT.Value.ToString() + " % ";
            this.labKHALES.Text = _KARKERD.KHALES.Value.DoubleToTimeString();


            // The R_ fields are shown as plain numbers, and a null field becomes empty text rather
            // than throwing.
            this.labR_ESTH.Text = _KARKERD.R_ESTH == null ? "" : _KARKERD.R_ESTH.Value.ToString();
            this.labR_BIM.Text = _KARKERD.R_BIM == null ? "" : _KARKERD.R_BIM.Value.ToString();
            this.labR_B_H.Text = _KARKERD.R_B_H == null ? "" : _KARKERD.R_B_H.Value.ToString();
            this.labR_BH2.Text = _KARKERD.R_BH2 == null ? "" : _KARKERD.R_BH2.Value.ToString();
            this.labR_ESTE.Text = _KARKERD.R_ESTE == null ? "" : _KARKERD.R_ESTE.Value.ToString();
            this.labR_RASMI.Text = _KARKERD.R_RASMI == null ? "" : _KARKERD.R_RASMI.Value.ToString();
            this.labR_ZA.Text = _KARKERD.R_ZA == null ? "" : _KARKERD.R_ZA.Value.ToString();
            this.labR_TAHS.Text = _KARKERD.R_TAHS == null ? "" : _KARKERD.R_TAHS.Value.ToString();
            this.labR_VARZ.Text = _KARKERD.R_VARZ == null ? "" : _KARKERD.R_VARZ.Value.ToString();
            this.labR_TASH.Text = _KARKERD.R_TASH == null ? "" : _KARKERD.R_TASH.Value.ToString();
            this.labR_EZD.Text = _KARKERD.R_EZD == null ? "" : _KARKERD.R_EZD.Value.ToString();

            // These fields, with S_MA and S_ABS, are formatted as time strings. K_MAM, HAFTEGI,
            // SHIFT, ABS_DAYS, LUNCH, DINER and SERVICE below are plain numbers. Each null field
            // becomes empty.
            this.labEZAFE1.Text = _KARKERD.EZAFE1 == null ? "" : _KARKERD.EZAFE1.Value.DoubleToTimeString();
            this.labEZAFE_S.Text = _KARKERD.EZAFE_S == null ? "" : _KARKERD.EZAFE_S.Value.DoubleToTimeString();
            this.labEZAFE_T.Text = _KARKERD.EZAFE_T == null ? "" : _KARKERD.EZAFE_T.Value.DoubleToTimeString();
            this.labEZ_PAY.Text = _KARKERD.EZ_PAY == null ? "" : _KARKERD.EZ_PAY.Value.DoubleToTimeString();
            this.labEZ_MAZAD.Text = _KARKERD.EZ_MAZAD == null ? "" : _KARKERD.EZ_MAZAD.Value.DoubleToTimeString();
            this.labEZAFE2.Text = _KARKERD.EZAFE2 == null ? "" : _KARKERD.EZAFE2.Value.DoubleToTimeString();
            this.labS_SHA.Text = _KARKERD.S_SHA == null ? "" : _KARKERD.S_SHA.Value.DoubleToTimeString();
            this.labS_JAN.Text = _KARKERD.S_JAN == null ? "" : _KARKERD.S_JAN.Value.DoubleToTimeString();
            this.labS_TAHS.Text = _KARKERD.S_TAHS == null ? "" : _KARKERD.S_TAHS.Value.DoubleToTimeString();
            this.labS_B_H.Text = _KARKERD.S_B_H == null ? "" : _KARKERD.S_B_H.Value.DoubleToTimeString();

            this.labK_MAM_1.Text = _KARKERD.K_MAM_1 == null ? "" : _KARKERD.K_MAM_1.Value.ToString();
            this.labK_MAM_2.Text = _KARKERD.K_MAM_2 == null ? "" : _KARKERD.K_MAM_2.Value.ToString();
            this.labK_MAM_3.Text = _KARKERD.K_MAM_3 == null ? "" : _KARKERD.K_MAM_3.Value.ToString();
            this.lsbS_MA.Text = _KARKERD.S_MA == null ? "" : _KARKERD.S_MA.Value.DoubleToTimeString();
            this.labHAFTEGI.Text = _KARKERD.HAFTEGI == null ? "" : _KARKERD.HAFTEGI.Value.ToString();
            this.labSHIFT1.Text = _KARKERD.SHIFT1 == null ? "" : _KARKERD.SHIFT1.Value.ToString();
            this.labSHIFT2.Text = _KARKERD.SHIFT2 == null ? "" : _KARKERD.SHIFT2.Value.ToString();
            this.labSHIFT3.Text = _KARKERD.SHIFT3 == null ? "" : _KARKERD.SHIFT3.Value.ToString();
            this.labABS_DAYS.Text = _KARKERD.ABS_DAYS == null ? "" : _KARKERD.ABS_DAYS.Value.ToString();
            this.labS_ABS.Text = _KARKERD.S_ABS == null ? "" : _KARKERD.S_ABS.Value.DoubleToTimeString();

            this.labDELAY_TIM.Text = _KARKERD.DELAY_TIM == null ? "" : _KARKERD.DELAY_TIM.Value.DoubleToTimeString();
            this.labLUNCH.Text = _KARKERD.LUNCH == null ? "" : _KARKERD.LUNCH.Value.ToString();
            this.labDINER.Text = _KARKERD.DINER == null ? "" : _KARKERD.DINER.Value.ToString();
            this.labSERVICE.Text = _KARKERD.SERVICE == null ? "" : _KARKERD.SERVICE.Value.ToString();

            // Fetched again on every setData call, so a change in the CARD rows affects how values
            // are formatted on the next navigation. Slot visibility, however, was set only on
            // first load.
            _CARD = _stProvider.GetTimerCounter();

            // Cleared first so a slot with no CARD row shows nothing rather than the previous
            // employee's value.
            this.labTimer1.Text = ""; this.labTimer2.Text = ""; this.labTimer3.Text = ""; this.labTimer4.Text = ""; this.labTimer5.Text = "";
            this.labCounter1.Text = ""; this.labCounter2.Text = ""; this.labCounter3.Text = ""; this.labCounter4.Text = ""; this.labCounter5.Text = "";
            foreach (CARD _subCARD in _CARD)
            {
                if (_subCARD.R2T_NAME.ToUpper() == "Timer1".ToUpper())
                {
                    // IS_DAY chooses the format. When true, the raw number is shown (for example
                    // 3); otherwise the value goes through DoubleToTimeString. The Timer branches
                    // test the bool directly and the Counter branches compare it with true, which
                    // behaves the same.
                    if (_subCARD.IS_DAY)
                        this.labTimer1.Text = _KARKERD.TIMER1 == null ? "" : _KARKERD.TIMER1.Value.ToString();
                    else
                        this.labTimer1.Text = _KARKERD.TIMER1 == null ? "" : _KARKERD.TIMER1.Value.DoubleToTimeString();
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Timer2".ToUpper())
                {
                    if (_subCARD.IS_DAY)
                        this.labTimer2.Text = _KARKERD.TIMER2 == null ? "" : _KARKERD.TIMER2.Value.ToString();
                    else
                        this.labTimer2.Text = _KARKERD.TIMER2 == null ? "" : _KARKERD.TIMER2.Value.DoubleToTimeString();
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Timer3".ToUpper())
                {
                    if (_subCARD.IS_DAY)
                        this.labTimer3.Text = _KARKERD.TIMER3 == null ? "" : _KARKERD.TIMER3.Value.ToString();
                    else
                        this.labTimer3.Text = _KARKERD.TIMER3 == null ? "" : _KARKERD.TIMER3.Value.DoubleToTimeString();
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Timer4".ToUpper())
                {
                    if (_subCARD.IS_DAY)
                        this.labTimer4.Text = _KARKERD.TIMER4 == null ? "" : _KARKERD.TIMER4.Value.ToString();
                    else
                        this.labTimer4.Text = _KARKERD.TIMER4 == null ? "" : _KARKERD.TIMER4.Value.DoubleToTimeString();
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Timer5".ToUpper())
                {
                    if (_subCARD.IS_DAY)
                        this.labTimer5.Text = _KARKERD.TIMER5 == null ? "" : _KARKERD.TIMER5.Value.ToString();
                    else
                        this.labTimer5.Text = _KARKERD.TIMER5 == null ? "" : _KARKERD.TIMER5.Value.DoubleToTimeString();
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Counter1".ToUpper())
                {
                    if (_subCARD.IS_DAY == true)
                        this.labCounter1.Text = _KARKERD.Counter1 == null ? "" : _KARKERD.Counter1.Value.ToString();
                    else
                        this.labCounter1.Text = _KARKERD.Counter1 == null ? "" : _KARKERD.Counter1.Value.DoubleToTimeString();
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Counter2".ToUpper())
                {
                    if (_subCARD.IS_DAY == true)
                        this.labCounter2.Text = _KARKERD.Counter2 == null ? "" : _KARKERD.Counter2.Value.ToString();
                    else
                        this.labCounter2.Text = _KARKERD.Counter2 == null ? "" : _KARKERD.Counter2.Value.DoubleToTimeString();
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Counter3".ToUpper())
                {
                    if (_subCARD.IS_DAY == true)
                        this.labCounter3.Text = _KARKERD.Counter3 == null ? "" : _KARKERD.Counter3.Value.ToString();
                    else
                        this.labCounter3.Text = _KARKERD.Counter3 == null ? "" : _KARKERD.Counter3.Value.DoubleToTimeString();
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Counter4".ToUpper())
                {
                    if (_subCARD.IS_DAY == true)
                        this.labCounter4.Text = _KARKERD.Counter4 == null ? "" : _KARKERD.Counter4.Value.ToString();
                    else
                        this.labCounter4.Text = _KARKERD.Counter4 == null ? "" : _KARKERD.Counter4.Value.DoubleToTimeString();
                }
                else if (_subCARD.R2T_NAME.ToUpper() == "Counter5".ToUpper())
                {
                    if (_subCARD.IS_DAY == true)
                        this.labCounter5.Text = _KARKERD.Counter5 == null ? "" : _KARKERD.Counter5.Value.ToString();
                    else
                        this.labCounter5.Text = _KARKERD.Counter5 == null ? "" : _KARKERD.Counter5.Value.DoubleToTimeString();
                }
            }
            #endregion
        }
        else
        {
            // No record for this employee and period: every value label is emptied so nothing from
            // the previously shown employee remains. The employee number and name above still
            // update.
            this.labNakhales.Text = "";
            this.labADI.Text = "";
            this.labShabKari.Text = "";
            this.labHOLIDAY_W.Text = "";
            this.labNOWBAT.Text = "";
            this.labPRSNT.Text = "";
            this.labKHALES.Text = "";


            this.labR_ESTH.Text = "";
            this.labR_BIM.Text = "";
            this.labR_B_H.Text = "";
            this.labR_BH2.Text = "";
            this.labR_ESTE.Text = "";
            this.labR_RASMI.Text = "";
            this.labR_ZA.Text = "";
            this.labR_TAHS.Text = "";
            this.labR_VARZ.Text = "";
            this.labR_TASH.Text = "";
            this.labR_EZD.Text = "";

            this.labEZAFE1.Text = "";
            this.labEZAFE_S.Text = "";
            this.labEZAFE_T.Text = "";
            this.labEZ_PAY.Text = "";
            this.labEZ_MAZAD.Text = "";
            this.labEZAFE2.Text = "";
            this.labS_SHA.Text = "";
            this.labS_JAN.Text = "";
            this.labS_TAHS.Text = "";
            this.labS_B_H.Text = "";

            this.labK_MAM_1.Text = "";
            this.labK_MAM_2.Text = "";
            this.labK_MAM_3.Text = "";
            this.lsbS_MA.Text = "";
            this.labHAFTEGI.Text = "";
            this.labSHIFT1.Text = "";
            this.labSHIFT2.Text = "";
            this.labSHIFT3.Text = "";
            this.labABS_DAYS.Text = "";
            this.labS_ABS.Text = "";

            this.labDELAY_TIM.Text = "";
            this.labLUNCH.Text = "";
            this.labDINER.Text = "";
            this.labSERVICE.Text = "";

            this.labTimer1.Text = ""; this.labTimer2.Text = ""; this.labTimer3.Text = ""; this.labTimer4.Text = ""; this.labTimer5.Text = "";
            this.labCounter1.Text = ""; this.labCounter2.Text = ""; this.labCounter3.Text = ""; this.labCounter4.Text = ""; this.labCounter5.Text = "";

        }

    }
    protected void btnSearch_Click(object sender, EventArgs e)
    {


    }
    /// <summary>
    /// Navigation passes mode 1 with number 0 here. First uses mode 0, Next 2, Prior 3 and Show 4.
    /// A null result leaves the display unchanged.
    /// </summary>
    protected void btnLast_Click(object sender, EventArgs e)
    {
        EMPLOYEE _EMPLOYEE = _stProvider.GetEMPLOYEEbyanEmp_No(0, 1);
        setData(_EMPLOYEE);
    }

    protected void btnFirst_Click(object sender, EventArgs e)
    {
        EMPLOYEE _EMPLOYEE = _stProvider.GetEMPLOYEEbyanEmp_No(0, 0);
        setData(_EMPLOYEE);
    }

    protected void btnNext_Click(object sender, EventArgs e)
    {
        // Depends on labEmp_No holding a number written by an earlier setData. If it is empty,
        // double.Parse throws.
        EMPLOYEE _EMPLOYEE = _stProvider.GetEMPLOYEEbyanEmp_No(double.Parse(this.labEmp_No.Text), 2);
        setData(_EMPLOYEE);

    }
    protected void btnPrior_Click(object sender, EventArgs e)
    {
        EMPLOYEE _EMPLOYEE = _stProvider.GetEMPLOYEEbyanEmp_No(double.Parse(this.labEmp_No.Text), 3);
        setData(_EMPLOYEE);
    }

    /// <summary>
    /// Reloads the current employee with mode 4, so a changed year or month takes effect without
    /// moving to another employee.
    /// </summary>
    protected void btnShow_Click(object sender, EventArgs e)
    {
        EMPLOYEE _EMPLOYEE = _stProvider.GetEMPLOYEEbyanEmp_No(double.Parse(this.labEmp_No.Text), 4);
        setData(_EMPLOYEE);
    }

    /// <summary>
    /// Builds the display for large values. The whole-number value goes to IntToTimeString, and the
    /// value divided by div is rounded with Math.Round's default round-half-to-even. For example,
    /// with div 800, 1600 gives 2, 1200 (1.5) gives 2 and 2000 (2.5) also gives 2.
    /// </summary>
    private string spFormat(string Value, int div)
    {
        string s = "";
        // The placeholders are swapped, so the rounded count {1} comes first in the text and the
        // time string {0} comes last. int.Parse needs Value to be whole-number text, while
        // double.Parse accepts the same text for the division.
        s = string.Format("{1} معادل روز {0}", MyExtentions.IntToTimeString(int.Parse(Value)), Math.Round(double.Parse(Value) / div));
        return s;
    }
}
}
