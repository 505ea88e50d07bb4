/*
 * Drives a web page for listing, creating, editing and deleting work shifts through a
 * CoreProvider, with a grid of all shifts and a form of time fields. Edit loads one shift into the
 * form and sets hdUpdate to "1", New clears the form and sets it to "0", and Save reads that flag
 * to choose between update and insert. TextChanged handlers check each time box, mark bad ones
 * with "*", and recompute shift length from start, end and rest times. Times are held as integers
 * in which 2400 is one full day, so an end at or before the start is stored with 2400 added.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SeldaFen.Class;
using Core;
using Common;

namespace SeldaFen
{
    public partial class frmShifts : System.Web.UI.Page
    {
        /// <summary>
        /// One provider instance serves every read and write of the page for the life of the
        /// request.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();

        #region Form Events
        /// <summary>
        /// Binds the grid only on the first request; on postbacks the grid keeps its view state,
        /// and each handler that changes data rebinds it itself.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                GridView1.DataSource = _stProvider.GetShiftAllData();
                GridView1.DataBind();
            }
        }
        #endregion #region Form Events
        #region Methods
        /// <summary>
        /// Used from the grid markup to format a stored start time for display.
        /// </summary>
        protected string GetStartTime(Int16 _StartTime)
        {
            return _StartTime.ShortToTimeString();
        }

        /// <summary>
        /// Formats a stored end time, folding values past one day back into the clock and adding
        /// the next-day note.
        /// </summary>
        protected string GetEndTime(Int16 _EndTime)
        {
            string _End = "";
            // An end time above 2400 means the shift ends the next day; for example 2630 % 2400
            // gives 230, shown with the note appended.
            if (_EndTime > 2400)
            {
                Int16 x = (Int16)(_EndTime % 2400);
                _End = x.ShortToTimeString() + " یک روز بعد ";
            }
            else
            {
                _End = _EndTime.ShortToTimeString();
            }
            return _End;
        }

        #endregion #region Methods

        #region GridView Events
        /// <summary>
        /// Deletes the shift whose number is in the clicked button's CommandArgument, then reloads
        /// the grid so the row disappears.
        /// </summary>
        protected void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The CommandArgument is expected to hold a shift number that fits in Int16; any
                // parse or provider exception is swallowed, leaving the grid as it was.
                string _x = ((LinkButton)sender).CommandArgument.ToString();
                Int16 _id = Int16.Parse(_x);
                _stProvider.DeleteShift(_id);
                GridView1.DataSource = _stProvider.GetShiftAllData();
                GridView1.DataBind();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the chosen shift into the form for editing and arms Save in update mode.
        /// </summary>
        protected void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                string _x = ((LinkButton)sender).CommandArgument.ToString();
                Int16 _id = Int16.Parse(_x);
                // Marks the form as editing so Save takes the update branch and the TextChanged
                // handlers do not overwrite the other fields with defaults.
                hdUpdate.Value = "1";
                // Keeps the id as typed so Save can fetch the same record again, even if the shift
                // number box is changed.
                hdSelectedID.Value = _x;
                SHIFT _Shift = _stProvider.GetShiftByShiftNo(_id);

                txtshftNo.Text = _Shift.SHIFT_NO.ToString();
                txtshftName.Text = _Shift.TITLE;
                txtshftTitle.Text = _Shift.SHIFT_ID;
                drpShiftType.SelectedValue = _Shift.SHIFT_TYPE.ToString();
                // The .Value calls assume these nullable columns are filled; a null one throws and
                // the empty catch stops loading partway.
                txtStartTime.Text = _Shift.START_TIME.Value.ShortToTimeString();
                // Same next-day folding as GetEndTime, but the note goes to lblEndTime instead of
                // the text box so the box holds a plain clock time.
                if (_Shift.END_TIME.Value > 2400)
                {
                    Int16 x = (Int16)(_Shift.END_TIME.Value % 2400);
                    txtEndTime.Text = x.ShortToTimeString();
                    lblEndTime.Text = "یک روز بعد";
                }
                else
                {
                    txtEndTime.Text = _Shift.END_TIME.Value.ShortToTimeString();
                    lblEndTime.Text = "";
                }
                txtShiftTime.Text = _Shift.SHIF_TIME.Value.ShortToTimeString();
                // txtShift5 shows the length of the Thursday day, END5_TIME minus START_TIME; Save
                // adds the start back to rebuild END5_TIME.
                txtShift5.Text = csFunctions.TimeSub(_Shift.END5_TIME.Value, _Shift.START_TIME.Value).IntToTimeString();
                txtDelay.Text = _Shift.DELAY_TIME.Value.ShortToTimeString();
                txtHurry.Text = _Shift.HUR_TIME.Value.ShortToTimeString();
                txtThursdayKarkarad.Text = _Shift.END5_TIME.Value.ShortToTimeString();
                txtOffKarkarad.Text = _Shift.HOLID_TIME.Value.ShortToTimeString();
                txtOverTime.Text = _Shift.MAX_OVER.Value.ShortToTimeString();
                txtKasrKarAbsent.Text = _Shift.KASR_GH.Value.ShortToTimeString();
                txtKasrKarBimary.Text = _Shift.KASR_BIM.Value.ShortToTimeString();
                txtKasrKarMorakhasi.Text = _Shift.KASR_B_H.Value.ShortToTimeString();
                txtStartRemedan.Text = _Shift.RAMEZAN_S.Value.ShortToTimeString();
                txtRamedanKarkard.Text = _Shift.RAMEZAN_T.Value.ShortToTimeString();
                txtRamedanTursday.Text = _Shift.RAMEZAN_E5.Value.ShortToTimeString();
                txtRestStartTime.Text = _Shift.TIME1_S.Value.ShortToTimeString();
                txtRestEndTime.Text = _Shift.TIME1_E.Value.ShortToTimeString();

                txtMinAfter_MOJ.Text = _Shift.MinAFTER_MOJ.IntToTimeString();
                txtMinPREV_MOJ.Text = _Shift.MinPREV_MOJ.IntToTimeString();
                txtMaxAFTER_MOJ.Text = _Shift.MaxAFTER_MOJ.IntToTimeString();
                txtMaxPREV_MOJ.Text = _Shift.MaxPREV_MOJ.IntToTimeString();

                txtKASR_GH5.Text = _Shift.KASR_GH5.ShortToTimeString();
                txtKASR_BIM5.Text = _Shift.KASR_BIM5.ShortToTimeString();
                txtKASR_B_H5.Text = _Shift.KASR_B_H5.ShortToTimeString();

                // Records the rest period as loaded so Save can tell whether the user changed it.
                hdTime1S.Value = txtRestStartTime.TimeToSort().ToString();
                hdTime1E.Value = txtRestEndTime.TimeToSort().ToString();

                btnSave.Enabled = true;
            }
            catch
            {
            }
        }

        #endregion #region GridView Events

        #region Form Control Events
        /// <summary>
        /// Accepts text whose characters 0-1 are hours and 3-4 are minutes, with the separator at
        /// position 2 not checked. "24:00" passes, while "24:01", "25:00" and "12:60" fail. Text
        /// shorter than five characters or non-numeric parts make Substring or Parse throw, which
        /// returns false.
        /// </summary>
        protected bool IsTimeValid(string _time)
        {
            try
            {
                int h = int.Parse(_time.Substring(0, 2));
                int min = int.Parse(_time.Substring(3, 2));
                if (h == 24 && min > 0)
                {
                    return false;
                }
                if (h > 24 || min > 59)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Flags an invalid start time; it does not recompute the shift length, which is done when
        /// the end time changes.
        /// </summary>
        protected void txtStartTime_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtStartTime.Text))
            {
                lblStartTime.Text = "*";
                return;
            }
            lblStartTime.Text = "";
        }

        /// <summary>
        /// Validates the end time and derives the shift length from start and end, also filling the
        /// related duration boxes with defaults when not editing.
        /// </summary>
        protected void txtEndTime_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtEndTime.Text))
            {
                lblEndTime.Text = "*";
                return;
            }
            lblEndTime.Text = "";
            int t1 = txtStartTime.TimeToint(), t2 = txtEndTime.TimeToint();
            // An end at or before the start is taken as the next day; for example start 2200 and
            // end 600 give TimePlus(2400, 600) minus 2200 as the length.
            if (t2 <= t1)
            {
                lblEndTime.Text = "یک روز بعد";
                int t3 = csFunctions.TimeSub(csFunctions.TimePlus(2400, t2), t1);
                txtShiftTime.Text = t3.IntToTimeString();
                // Defaults are written only for a new shift, so editing an end time never
                // overwrites values loaded from the record.
                if (hdUpdate.Value != "1")
                {
                    txtThursdayKarkarad.Text = t3.IntToTimeString();
                    txtOffKarkarad.Text = t3.IntToTimeString();
                    txtKasrKarAbsent.Text = t3.IntToTimeString();
                    txtKasrKarMorakhasi.Text = t3.IntToTimeString();
                    txtRamedanKarkard.Text = t3.IntToTimeString();
                    txtRamedanTursday.Text = t3.IntToTimeString();
                    txtDelay.Text = "00:00";
                    txtHurry.Text = "00:00";
                    txtOverTime.Text = "24:00";
                    txtKasrKarBimary.Text = "07:20";
                    txtStartRemedan.Text = txtStartTime.Text;
                }
            }
            else
            {
                // Same-day shift: the length is simply end minus start.
                int t3 = csFunctions.TimeSub(t2, t1);
                txtShiftTime.Text = t3.IntToTimeString();
                txtShiftTime.Text = t3.IntToTimeString();
                // In this branch the Thursday length follows the new shift length even while
                // editing, unlike the next-day branch.
                txtThursdayKarkarad.Text = t3.IntToTimeString();
                if (hdUpdate.Value != "1")
                {
                    txtOffKarkarad.Text = t3.IntToTimeString();
                    txtKasrKarAbsent.Text = t3.IntToTimeString();
                    txtKasrKarMorakhasi.Text = t3.IntToTimeString();
                    txtRamedanKarkard.Text = t3.IntToTimeString();
                    txtRamedanTursday.Text = t3.IntToTimeString();
                    txtDelay.Text = "00:00";
                    txtHurry.Text = "00:00";
                    txtOverTime.Text = "24:00";
                    txtKasrKarBimary.Text = "07:20";
                    txtStartRemedan.Text = txtStartTime.Text;
                }
            }
        }

        /// <summary>
        /// Validates the typed shift length, then recomputes it from start and end, replacing what
        /// the user typed.
        /// </summary>
        protected void txtShiftTime_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtShiftTime.Text))
            {
                lblShiftTime.Text = "*";
            }
            else
            {
                lblShiftTime.Text = "";
            }

            // "00:00" in the end box is the blank form state set by New, so no recompute happens
            // until an end time is entered.
            if (txtEndTime.Text != "00:00")
            {
                int t1 = txtStartTime.TimeToint(), t2 = txtEndTime.TimeToint(), t3;
                if (t2 <= t1)
                {
                    lblEndTime.Text = "یک روز بعد";
                    t3 = csFunctions.TimeSub(csFunctions.TimePlus(2400, t2), t1);
                    txtShiftTime.Text = t3.IntToTimeString();
                }
                else
                {
                    t3 = csFunctions.TimeSub(t2, t1);
                    txtShiftTime.Text = t3.IntToTimeString();
                }
            }
        }

        /// <summary>
        /// Each remaining handler only validates its own box and sets or clears a "*" on its label;
        /// none change other fields.
        /// </summary>
        protected void txtDelay_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtDelay.Text))
            {
                lblShiftTime.Text = "*";
                return;
            }
            lblShiftTime.Text = "";
        }

        protected void txtHurry_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtHurry.Text))
            {
                lblHuryTime.Text = "*";
                return;
            }
            lblHuryTime.Text = "";
        }

        protected void txtThursdayKarkarad_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtThursdayKarkarad.Text))
            {
                lblThursdayTime.Text = "*";
                return;
            }
            lblThursdayTime.Text = "";
        }

        protected void txtOffKarkarad_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtOffKarkarad.Text))
            {
                lblFreeTime.Text = "*";
                return;
            }

            lblFreeTime.Text = "";
        }

        /// <summary>
        /// Shares lblFreeTime with the holiday box, so a valid entry in one clears a mark raised by
        /// the other.
        /// </summary>
        protected void txtOverTime_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtOverTime.Text))
            {
                lblFreeTime.Text = "*";
                return;
            }

            lblFreeTime.Text = "";
        }

        protected void txtKasrKarAbsent_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtKasrKarAbsent.Text))
            {
                lblKasrAbsentTime.Text = "*";
                return;
            }

            lblKasrAbsentTime.Text = "";
        }

        protected void txtKasrKarBimary_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtKasrKarBimary.Text))
            {
                lblDesiesTime.Text = "*";
                return;
            }
            lblDesiesTime.Text = "";
        }

        /// <summary>
        /// Shares lblKasrAbsentTime with the absence deduction box, so either box can set or clear
        /// that mark.
        /// </summary>
        protected void txtKasrKarMorakhasi_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtKasrKarMorakhasi.Text))
            {
                lblKasrAbsentTime.Text = "*";
                return;
            }

            lblKasrAbsentTime.Text = "";
        }

        protected void txtStartRemedan_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtStartRemedan.Text))
            {
                lblRamedanStart.Text = "*";
                return;
            }

            lblRamedanStart.Text = "";
        }

        protected void txtRamedanKarkard_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtRamedanKarkard.Text))
            {
                lblRamadanTime.Text = "*";
                return;
            }

            lblRamadanTime.Text = "";
        }

        protected void txtRamedanTursday_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtRamedanTursday.Text))
            {
                lblRamedanTursday.Text = "*";
                return;
            }
            lblRamedanTursday.Text = "";
        }

        protected void txtRestStartTime_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtRestStartTime.Text))
            {
                lblRestStart.Text = "*";
                return;
            }
            lblRestStart.Text = "";
        }

        /// <summary>
        /// After validating the rest end, sets the shift length to the start-to-end span minus the
        /// rest span.
        /// </summary>
        protected void txtRestEndTime_TextChanged(object sender, EventArgs e)
        {
            if (!IsTimeValid(txtRestEndTime.Text))
            {
                lblRestEnd.Text = "*";
                return;
            }
            else
            {
                lblRestEnd.Text = "";
            }
            // The rest span is end minus start with no next-day handling, unlike the shift span
            // below.
            int t1 = txtRestStartTime.TimeToint(), t2 = txtRestEndTime.TimeToint();
            int t3 = csFunctions.TimeSub(t2, t1);
            int s1 = txtStartTime.TimeToint(), s2 = txtEndTime.TimeToint();
            // Same next-day rule as txtEndTime_TextChanged: when end is at or before start, 2400
            // is added to the end before subtracting.
            int t4 = s2 <= s1 ? csFunctions.TimeSub(csFunctions.TimePlus(2400, s2), s1) : csFunctions.TimeSub(s2, s1);
            t4 = csFunctions.TimeSub(t4, t3);
            txtShiftTime.Text = t4.IntToTimeString();
        }

        #endregion #region Form Control Events

        /// <summary>
        /// Saves the form: "1" in hdUpdate updates the shift loaded by Edit, "0" inserts a new one,
        /// and any other value does nothing.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (hdUpdate.Value == "1")
            {
                try
                {
                    // Reloads the record by the id kept at Edit time; if it no longer exists
                    // nothing is saved and no message is shown.
                    Int16 _Id = Int16.Parse(hdSelectedID.Value);
                    SHIFT _Shift = _stProvider.GetShiftByShiftNo(_Id);
                    if (_Shift != null)
                    {
                        // The shift number is taken from the form, so an edit can renumber the
                        // shift while the lookup used the old id.
                        _Shift.SHIFT_NO = Int16.Parse(txtshftNo.Text);
                        _Shift.TITLE = txtshftName.Text;
                        _Shift.SHIFT_ID = txtshftTitle.Text;
                        _Shift.SHIFT_TYPE = Int16.Parse(drpShiftType.SelectedValue);

                        int x = txtStartTime.TimeToint();
                        int y = txtEndTime.TimeToint();
                        // Stores a next-day end as end plus 2400; for example start 2200 and end
                        // 600 store START_TIME 2200 and END_TIME 3000, which GetEndTime folds back
                        // for display.
                        if (y <= x)
                        {
                            _Shift.START_TIME = (Int16)x;
                            _Shift.END_TIME = (Int16)(y + 2400);
                        }
                        else
                        {
                            _Shift.START_TIME = (Int16)x;
                            _Shift.END_TIME = (Int16)(y);
                        }
                        _Shift.SHIF_TIME = txtShiftTime.TimeToSort();
                        _Shift.DELAY_TIME = txtDelay.TimeToSort();
                        _Shift.HUR_TIME = txtHurry.TimeToSort();
                        // Rebuilds the absolute Thursday end from the displayed Thursday length
                        // plus the start, reversing the subtraction done in Edit.
                        _Shift.END5_TIME = (Int16)(Common.csFunctions.TimePlus(txtShift5.TimeToSort(), txtStartTime.TimeToSort()));
                        _Shift.HOLID_TIME = txtOffKarkarad.TimeToSort();
                        _Shift.MAX_OVER = txtOverTime.TimeToSort();
                        _Shift.KASR_GH = txtKasrKarAbsent.TimeToSort();
                        _Shift.KASR_BIM = txtKasrKarBimary.TimeToSort();
                        _Shift.KASR_B_H = txtKasrKarMorakhasi.TimeToSort();
                        _Shift.RAMEZAN_S = txtStartRemedan.TimeToSort();
                        _Shift.RAMEZAN_T = txtRamedanKarkard.TimeToSort();
                        _Shift.RAMEZAN_E5 = txtRamedanTursday.TimeToSort();
                        // The attendance window bounds use TimeToint into int fields, while the
                        // other durations use TimeToSort into Int16 fields.
                        _Shift.MinAFTER_MOJ = txtMinAfter_MOJ.TimeToint();
                        _Shift.MinPREV_MOJ = txtMinPREV_MOJ.TimeToint();
                        _Shift.MaxAFTER_MOJ = txtMaxAFTER_MOJ.TimeToint();
                        _Shift.MaxPREV_MOJ = txtMaxPREV_MOJ.TimeToint();
                        _Shift.KASR_GH5 = txtKASR_GH5.TimeToSort();
                        _Shift.KASR_BIM5 = txtKASR_BIM5.TimeToSort();
                        _Shift.KASR_B_H5 = txtKASR_B_H5.TimeToSort();

                        Int16 tx = txtRestStartTime.TimeToSort();
                        Int16 ty = txtRestEndTime.TimeToSort();

                        // Both rest times at zero means no rest period and clears it in the
                        // record.
                        if ((tx == 0 && ty == 0))
                        {
                            _Shift.TIME1_S = 0;
                            _Shift.TIME1_E = 0;

                        }
                        else
                        {
                            // The rest period is written only when it differs from the values
                            // captured at Edit in hdTime1S and hdTime1E; otherwise the record
                            // keeps its loaded rest times.
                            if (tx != Int16.Parse(hdTime1S.Value) || ty != Int16.Parse(hdTime1E.Value))
                            {

                                _Shift.TIME1_S = txtRestStartTime.TimeToSort();
                                _Shift.TIME1_E = txtRestEndTime.TimeToSort();
                                int sh = txtShiftTime.TimeToSort();

                                _Shift.SHIF_TIME = (Int16)sh;

                                sh = txtStartTime.TimeToSort();
                                _Shift.START_TIME = (Int16)sh;

                            }
                        }

                        // S2_TIME is start plus allowed delay and E2_TIME is end minus allowed
                        // early leave; they are computed last so they use the final START_TIME and
                        // END_TIME.
                        _Shift.S2_TIME = (Int16)Common.csFunctions.TimePlus(txtDelay.TimeToSort(), _Shift.START_TIME.Value); ;
                        _Shift.E2_TIME = (Int16)Common.csFunctions.TimeSub(_Shift.END_TIME.Value, txtHurry.TimeToSort());

                        _stProvider.UpdateShift(_Shift);
                        GridView1.DataSource = _stProvider.GetShiftAllData();
                        GridView1.DataBind();
                        lblMsg.Text = "تغییرات انجام شد";
                        btnSave.Enabled = false;
                    }
                }
                catch
                {
                    lblMsg.Text = "بروز خطا";
                    return;
                }
            }
            else if (hdUpdate.Value == "0")
            {
                // Insert path: builds a new record from the form; unlike the update path, it has
                // no try/catch, so a parse failure here goes unhandled.
                SHIFT _Shift = new SHIFT();
                if (_Shift != null)
                {
                    Int16 shiftNo;
                    // A shift number that is not a valid Int16 stops the save with the error
                    // message.
                    if (!Int16.TryParse(txtshftNo.Text, out shiftNo))
                    {
                        lblMsg.Text = "بروز خطا";
                        return;
                    }
                    // Shift numbers above 999 are refused with their own message before anything
                    // is written.
                    if (shiftNo > 999)
                    {
                        lblMsg.Text = "شیفت بزرگتر از 999 قابل ثبت نمیباشد";
                        return;
                    }
                    _Shift.SHIFT_NO = shiftNo;
                    _Shift.TITLE = txtshftName.Text;
                    _Shift.SHIFT_ID = txtshftTitle.Text;
                    _Shift.SHIFT_TYPE = Int16.Parse(drpShiftType.SelectedValue);

                    int x = txtStartTime.TimeToint();
                    int y = txtEndTime.TimeToint();
                    if (y <= x)
                    {
                        _Shift.START_TIME = (Int16)x;
                        _Shift.END_TIME = (Int16)(y + 2400);
                    }
                    else
                    {
                        _Shift.START_TIME = (Int16)x;
                        _Shift.END_TIME = (Int16)(y);
                    }
                    _Shift.SHIF_TIME = txtShiftTime.TimeToSort();
                    _Shift.DELAY_TIME = txtDelay.TimeToSort();
                    _Shift.HUR_TIME = txtHurry.TimeToSort();
                    _Shift.END5_TIME = txtThursdayKarkarad.TimeToSort();
                    _Shift.HOLID_TIME = txtOffKarkarad.TimeToSort();
                    _Shift.MAX_OVER = txtOverTime.TimeToSort();
                    _Shift.KASR_GH = txtKasrKarAbsent.TimeToSort();
                    _Shift.KASR_BIM = txtKasrKarBimary.TimeToSort();
                    _Shift.KASR_B_H = txtKasrKarMorakhasi.TimeToSort();
                    _Shift.RAMEZAN_S = txtStartRemedan.TimeToSort();
                    _Shift.RAMEZAN_T = txtRamedanKarkard.TimeToSort();
                    _Shift.RAMEZAN_E5 = txtRamedanTursday.TimeToSort();
                    Int16 shiftTime = txtShift5.TimeToSort();
                    Int16 startTime = txtStartTime.TimeToSort();
                    // END5_TIME is set from the Thursday length plus start, replacing the value
                    // taken from txtThursdayKarkarad above.
                    _Shift.END5_TIME = (Int16)(Common.csFunctions.TimePlus(shiftTime,startTime));
                    _Shift.MinAFTER_MOJ = txtMinAfter_MOJ.TimeToint();
                    _Shift.MinPREV_MOJ = txtMinPREV_MOJ.TimeToint();
                    _Shift.MaxAFTER_MOJ = txtMaxAFTER_MOJ.TimeToint();
                    _Shift.MaxPREV_MOJ = txtMaxPREV_MOJ.TimeToint();
                    _Shift.KASR_GH5 = txtKASR_GH5.TimeToSort();
                    _Shift.KASR_BIM5 = txtKASR_BIM5.TimeToSort();
                    _Shift.KASR_B_H5 = txtKASR_B_H5.TimeToSort();

                    Int16 tx = txtRestStartTime.TimeToSort();
                    Int16 ty = txtRestEndTime.TimeToSort();
                    // For a new shift the rest period is stored as entered, with no comparison
                    // against hdTime1S and hdTime1E.
                    _Shift.TIME1_S = txtRestStartTime.TimeToSort();
                    _Shift.TIME1_E = txtRestEndTime.TimeToSort();

                    _Shift.S2_TIME = (Int16)Common.csFunctions.TimePlus(txtDelay.TimeToSort(), _Shift.START_TIME.Value); ;
                    _Shift.E2_TIME = (Int16)Common.csFunctions.TimeSub(_Shift.END_TIME.Value, txtHurry.TimeToSort());
                    // Save is disabled after a successful insert or update, so New or Edit must be
                    // pressed again before the next save.
                    _stProvider.ShiftInsert(_Shift);

                    GridView1.DataSource = _stProvider.GetShiftAllData();
                    GridView1.DataBind();
                    lblMsg.Text = "ثبت انجام شد";
                    btnSave.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Puts the form into insert mode, resets every time box to its default and proposes the
        /// next shift number.
        /// </summary>
        protected void btnNew_Click(object sender, EventArgs e)
        {
            hdUpdate.Value = "0";
            txtshftName.Text = "";
            txtshftTitle.Text = "";
            txtStartRemedan.Text = "00:00";
            txtStartTime.Text = "00:00";
            txtThursdayKarkarad.Text = "00:00";
            txtStartTime.Text = "00:00";
            txtEndTime.Text = "00:00";
            txtShiftTime.Text = "00:00";
            txtDelay.Text = "00:00";
            txtHurry.Text = "00:00";
            txtThursdayKarkarad.Text = "00:00";
            txtOffKarkarad.Text = "00:00";
            txtKasrKarBimary.Text = "00:00";
            txtKasrKarMorakhasi.Text = "00:00";
            txtStartRemedan.Text = "00:00";
            txtRamedanKarkard.Text = "00:00";
            txtRamedanTursday.Text = "00:00";
            txtRestStartTime.Text = "00:00";
            txtRestEndTime.Text = "00:00";
            txtOverTime.Text = "00:00";
            txtKasrKarAbsent.Text = "00:00";
            txtMinAfter_MOJ.Text = "00:00";
            txtMinPREV_MOJ.Text = "00:00";
            // The maximum attendance bounds default to "24:00", the widest window IsTimeValid
            // accepts, while the minimums start at "00:00".
            txtMaxAFTER_MOJ.Text = "24:00";
            txtMaxPREV_MOJ.Text = "24:00";
            txtKASR_GH5.Text = "00:00";
            txtKASR_BIM5.Text = "00:00";
            txtKASR_B_H5.Text = "00:00";
            txtShift5.Text = "00:00";
            // The proposed number is one more than the value the provider returns; Save still
            // checks it and rejects numbers above 999.
            txtshftNo.Text = (_stProvider.GetToShiftNo() + 1).ToString();
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Adds a browser confirm prompt to each row's delete button so the postback to
        /// btnDelete_Click only happens if the user agrees.
        /// </summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            try
            {
                // Expects the delete LinkButton at control index 1 of cell 1; rows where that
                // control is missing or of another type throw, and the empty catch skips them.
                LinkButton _link = (LinkButton)e.Row.Cells[1].Controls[1];
                _link.Attributes.Add("onclick",
                    String.Format("if (!confirm('{0}')) return false;", "آیا از حذف رکورد انتخاب شده اطمینان دارید"));
            }
            catch
            {
            }
        }

        protected void hdTime1S_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaves the page for the site's default page without saving form changes.
        /// </summary>
        protected void btnExit_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Default.aspx");
        }
    }
}
