/*
 * Lets a user define a repeating shift pattern for a work group and roll it forward to the end of
 * the Persian year. The page uses two 7×7 grids of text boxes addressed by weekday row (Saturday =
 * 1 … Friday = 7) and week column. Date boxes show the Persian day/month. Shift boxes show a shift
 * number or one of the special codes 50, 51 and 52. drpGroup_SelectedIndexChanged and
 * LoadShiftData draw the grids from the group's stored pattern and the monthly GrpShift rows.
 * btnOK_Click reads the grid back, stores it as the group's SH fields and repeats it over every
 * remaining day of the year in the GrpShift rows, walking the cells with the same row and column
 * counters as the drawing code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using SeldaFen.Class;
namespace SeldaFen
{
    public partial class frmGroupCircular : System.Web.UI.Page
    {
        /// <summary>
        /// One data-access provider shared by every handler that runs during a request; ASP.NET
        /// creates a new page instance, and so a new provider, for each request.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Runs the access check on every request. Only on the first request does it fill the group
        /// list, the valid-shift list and the shift menu and then draw the grid.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The form name must be set before CheckAccess runs, because the access level read on
            // the next lines comes from that check.
            CheckUserAccess1.FormName = "acGroupsSheet";
            CheckUserAccess1.CheckAccess();
            ViewType userAccessLevel = CheckUserAccess1.UserAccessLevel;
            // Only the None level is handled: it hides the OK button so the grid can be viewed but
            // never saved. Every other level leaves the button as the markup and the later
            // handlers set it.
            switch (userAccessLevel)
            {
                case ViewType.None:
                    btnOK.Visible = false;
                    break;
            }
            // Data binding happens only on the first request; on postbacks the controls keep their
            // items through view state, and binding again would replace the items and lose the
            // user's selection.
            if (!IsPostBack)
            {
                // Group numbers become the item values. Later handlers parse SelectedValue as an
                // int and pass it on as a short, so Grp_No must be a small whole number.
                drpGroup.DataSource = _stProvider.GROUP_GetAll().ToList();
                drpGroup.DataValueField = "Grp_No";
                drpGroup.DataTextField = "Title";
                drpGroup.DataBind();
                // Builds the comma list of shift numbers for the browser. With shifts 1, 4 and 7
                // the loop produces "1,4,7," and the trim leaves "1,4,7".
                List<SHIFT> ls = new CoreProvider().GetShiftAllData();
                foreach (SHIFT shift in ls)
                {
                    validShifts.Value += shift.SHIFT_NO + ",";
                }
                validShifts.Value = validShifts.Value.TrimEnd(',');

                // Menu entries are raw HTML list items whose link fragment carries the code a cell
                // should receive, for example #'4' for shift 4.
                List<string> RepetarSource = new List<string>();
                // The three fixed entries come first and carry the codes 50, 51 and 52, which
                // FillDay and btnOK_Click treat as special. Their menu texts are longer than the
                // short labels written into the cells.
                string stt = "<li> <a href=#'50'> تعطیل  </a></li>";
                RepetarSource.Add(stt);
                stt = "<li> <a href=#'51'> تعطیل شیفت  </a></li>";
                RepetarSource.Add(stt);
                stt = "<li> <a href=#'52'>تعطيل خاص  </a></li>";
                RepetarSource.Add(stt);
                string s1 = "";
                short ts = 0;
                string tss = "";
                foreach (SHIFT t in ls)
                {
                    // A non-empty title is HTML-encoded and wrapped in parentheses; an empty title
                    // adds nothing to the entry.
                    if (t.TITLE != "")
                    {
                        s1 =  "( " + HttpUtility.HtmlEncode(t.TITLE) + " )";
                    }
                    else
                    {
                        s1 = "";
                    }
                    // End times above 2400 run past midnight. An end time of 2630 is reduced
                    // modulo 2400 to 230 and gets the next-day suffix, while 2400 itself is shown
                    // unchanged with no suffix.
                    ts = (short)t.END_TIME;
                    if (ts > 2400)
                    {
                        ts = (short)(t.END_TIME % 2400);
                        tss = ts.ShortToTimeString() + " یک روز بعد ";
                    }
                    else
                    {
                        tss = ts.ShortToTimeString();
                    }
                    // Each entry shows the shift number, start time, end time and optional title.
                    // START_TIME is read through .Value, so a shift without a start time throws
                    // here.
                    string xs = "<li> <a href=#'" + t.SHIFT_NO + "'>" + t.SHIFT_NO.ToString() + "-  " + t.START_TIME.Value.ShortToTimeString() + "   " + tss + "  " + s1 + "</a></li>";
                    RepetarSource.Add(xs);
                }
                RptVacationMenu.DataSource = RepetarSource;
                RptVacationMenu.DataBind();
                

                // Defaults the start date to today before the first draw. A group that already has
                // a saved pattern replaces this date with its own inside the handler.
                DateStartDate.SelectedDateTime = DateTime.Now;
                // Calling the selection handler with null arguments draws the grid for whichever
                // group the list selected first, exactly as a user's change of group would.
                drpGroup_SelectedIndexChanged(null, null);
            }
        }

        protected void DateStartDate_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Resets all 49 cells of both grids before a redraw. i runs from 1 to 49 while _mountC
        /// counts 1..7 and wraps to the next _mountR, so the cells are visited as R1C1…R1C7, then
        /// R2C1, and so on up to R7C7. Shift boxes are disabled, emptied and left without a visible
        /// border; the drawing loops re-enable only the cells they fill.
        /// </summary>
        protected void ClearAll()
        {
            // The names are full unique IDs that include the master-page container prefix, which
            // Page.FindControl resolves through the naming containers. If any container ID
            // changes, FindControl returns null and the property set below throws
            // NullReferenceException.
            string txtName = "ctl00$CPMain$txtR{0}C{1}";
            string TxtShiftName = "ctl00$CPMain$txtShiftR{0}C{1}";

            string controlName = "";
            string TxtShiftControlName = "";
            int _mountR = 1;
            int _mountC = 1;
            for (int i = 1; i <= (7 * 7); i++)
            {
                controlName = string.Format(txtName, _mountR, _mountC);
                TxtShiftControlName = string.Format(TxtShiftName, _mountR, _mountC);
                // The cast assumes each named control is a TextBox. A shift box and a date box are
                // cleared for the same row and column in each pass.
                TextBox txtNetsharSheetDetailFrom1Current = (TextBox)FindControl(TxtShiftControlName);
                txtNetsharSheetDetailFrom1Current.Enabled = false;
                txtNetsharSheetDetailFrom1Current.Text = "";
                txtNetsharSheetDetailFrom1Current.BorderColor = System.Drawing.Color.White;
                txtNetsharSheetDetailFrom1Current.BorderStyle = BorderStyle.None;

                TextBox txtNetsharSheetDetailFrom1 = (TextBox)FindControl(controlName);
                txtNetsharSheetDetailFrom1.Enabled = false;
                txtNetsharSheetDetailFrom1.Text = "";

                // Column advances first and wraps after 7, moving to the next row: after R1C7
                // comes R2C1.
                _mountC++;
                if (_mountC > 7)
                {
                    _mountC = 1;
                    _mountR++;
                }
            }
        }
        /// <summary>
        /// Draws one shift cell and enables it. The codes 50, 51 and 52 become fixed short labels
        /// in red; any other value is written as its number in black. btnOK_Click turns these three
        /// labels back into 50, 51 and 52, so the texts here and there must match character for
        /// character.
        /// </summary>
        protected void FillDay(int _day, TextBox txt)
        {
            txt.Enabled = true;
            txt.BorderStyle = BorderStyle.None;
            txt.BorderColor = System.Drawing.Color.Blue;
            // The outer test limits the red branch to the three special codes, and the switch then
            // only selects the label.
            if (_day == 50 || _day == 51 || _day == 52)
            {
                txt.ForeColor = System.Drawing.Color.Red;
                switch (_day)
                {
                    case 50:
                        txt.Text = "تعطیل";
                        break;
                    case 51:
                        txt.Text = "ت.ش";
                        break;
                    case 52:
                        txt.Text = "ت.خ";
                        break;
                }
            }
            else
            {
                txt.ForeColor = System.Drawing.Color.Black;
                txt.Text = _day.ToString();
            }
        }
        /// <summary>
        /// Maps .NET's Sunday-based DayOfWeek to the Saturday-first index used as the grid row:
        /// Saturday 1, Sunday 2, Monday 3, Tuesday 4, Wednesday 5, Thursday 6 and Friday 7. The
        /// initial 1 is kept only for a value outside the enum.
        /// </summary>
        protected int ReturnDayOfWeek(DayOfWeek _dayOfWeek)
        {
            int _day = 1;
            switch (_dayOfWeek)
            {
                case DayOfWeek.Friday:
                    _day = 7;
                    break;
                case DayOfWeek.Monday:
                    _day = 3;
                    break;
                case DayOfWeek.Saturday:
                    _day = 1;
                    break;
                case DayOfWeek.Sunday:
                    _day = 2;
                    break;
                case DayOfWeek.Thursday:
                    _day = 6;
                    break;
                case DayOfWeek.Tuesday:
                    _day = 4;
                    break;
                case DayOfWeek.Wednesday:
                    _day = 5;
                    break;
            }
            return _day;
        }

        /// <summary>
        /// Collects one GrpShift per month, from mount through 12, for the group in month order, so
        /// index 0 is month mount. A month with no stored row contributes null. Starting at month 9
        /// gives 4 entries for months 9–12; starting at 1 gives 12.
        /// </summary>
        protected List<GrpShift> GetGoupShiftesAfterMount(int year, int mount, int SelectedGroup)
        {
            List<GrpShift> result = new List<GrpShift>();
            for (int i = mount; i <= 12; i++)
            {
                GrpShift item = _stProvider.GetGrpShiftCurrent(year, i, SelectedGroup);
                result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Returns the calendar value for one Persian month and day. _calens is indexed by Mount -
        /// 1, so the list must hold the months in order from month 1. Day 1..31 selects D1..D31;
        /// any other Day leaves S at 0.
        /// </summary>
        protected short GetCalentCurrentValue(int Mount, int Day, List<CALEN> _calens)
        {
            CALEN _cal = _calens[Mount - 1];
            short S = 0;
            switch (Day)
            {
                case 1:
                    S = (short)_cal.D1;
                    break;
                case 2:
                    S = (short)_cal.D2;
                    break;
                case 3:
                    S = (short)_cal.D3;
                    break;
                case 4:
                    S = (short)_cal.D4;
                    break;
                case 5:
                    S = (short)_cal.D5;
                    break;
                case 6:
                    S = (short)_cal.D6;
                    break;
                case 7:
                    S = (short)_cal.D7;
                    break;
                case 8:
                    S = (short)_cal.D8;
                    break;
                case 9:
                    S = (short)_cal.D9;
                    break;
                case 10:
                    S = (short)_cal.D10;
                    break;
                case 11:
                    S = (short)_cal.D11;
                    break;
                case 12:
                    S = (short)_cal.D12;
                    break;
                case 13:
                    S = (short)_cal.D13;
                    break;
                case 14:
                    S = (short)_cal.D14;
                    break;
                case 15:
                    S = (short)_cal.D15;
                    break;
                case 16:
                    S = (short)_cal.D16;
                    break;
                case 17:
                    S = (short)_cal.D17;
                    break;
                case 18:
                    S = (short)_cal.D18;
                    break;
                case 19:
                    S = (short)_cal.D19;
                    break;
                case 20:
                    S = (short)_cal.D20;
                    break;
                case 21:
                    S = (short)_cal.D21;
                    break;
                case 22:
                    S = (short)_cal.D22;
                    break;
                case 23:
                    S = (short)_cal.D23;
                    break;
                case 24:
                    S = (short)_cal.D24;
                    break;
                case 25:
                    S = (short)_cal.D25;
                    break;
                case 26:
                    S = (short)_cal.D26;
                    break;
                case 27:
                    S = (short)_cal.D27;
                    break;
                case 28:
                    S = (short)_cal.D28;
                    break;
                case 29:
                    S = (short)_cal.D29;
                    break;
                case 30:
                    S = (short)_cal.D30;
                    break;
                case 31:
                    S = (short)_cal.D31;
                    break;
            }
            return S;
        }
        /// <summary>
        /// Writes Value into SH1..SH31 of the group, chosen by Secuence, and returns the same
        /// variable; any other sequence leaves the group unchanged. Only 31 of the SH fields are
        /// reachable here, while FillTextByGroup and btnOK_Click use positions up to 40.
        /// </summary>
        protected GROUP SetGroupDay(GROUP grp, int Secuence, short Value)
        {
            GROUP GroupResult = grp;
            switch (Secuence)
            {
                case 1:
                    GroupResult.SH1 = Value;
                    break;
                case 2:
                    GroupResult.SH2 = Value;
                    break;
                case 3:
                    GroupResult.SH3 = Value;
                    break;
                case 4:
                    GroupResult.SH4 = Value;
                    break;
                case 5:
                    GroupResult.SH5 = Value;
                    break;
                case 6:
                    GroupResult.SH6 = Value;
                    break;
                case 7:
                    GroupResult.SH7 = Value;
                    break;
                case 8:
                    GroupResult.SH8 = Value;
                    break;
                case 9:
                    GroupResult.SH9 = Value;
                    break;
                case 10:
                    GroupResult.SH10 = Value;
                    break;
                case 11:
                    GroupResult.SH11 = Value;
                    break;
                case 12:
                    GroupResult.SH12 = Value;
                    break;
                case 13:
                    GroupResult.SH13 = Value;
                    break;
                case 14:
                    GroupResult.SH14 = Value;
                    break;
                case 15:
                    GroupResult.SH15 = Value;
                    break;
                case 16:
                    GroupResult.SH16 = Value;
                    break;
                case 17:
                    GroupResult.SH17 = Value;
                    break;
                case 18:
                    GroupResult.SH18 = Value;
                    break;
                case 19:
                    GroupResult.SH19 = Value;
                    break;
                case 20:
                    GroupResult.SH20 = Value;
                    break;
                case 21:
                    GroupResult.SH21 = Value;
                    break;
                case 22:
                    GroupResult.SH22 = Value;
                    break;
                case 23:
                    GroupResult.SH23 = Value;
                    break;
                case 24:
                    GroupResult.SH24 = Value;
                    break;
                case 25:
                    GroupResult.SH25 = Value;
                    break;
                case 26:
                    GroupResult.SH26 = Value;
                    break;
                case 27:
                    GroupResult.SH27 = Value;
                    break;
                case 28:
                    GroupResult.SH28 = Value;
                    break;
                case 29:
                    GroupResult.SH29 = Value;
                    break;
                case 30:
                    GroupResult.SH30 = Value;
                    break;
                case 31:
                    GroupResult.SH31 = Value;
                    break;
            }
            return GroupResult;
        }
        /// <summary>
        /// Stores Value as the shift for one day of a month row, with Day 1..31 selecting
        /// GrpShift_Day1..GrpShift_Day31; any other Day is ignored. btnOK_Click passes the Persian
        /// day of the month and puts the returned row back into its list.
        /// </summary>
        protected GrpShift SetGroupShiftDay(GrpShift grpShift, int Day, short Value)
        {
            GrpShift grpShiftResult = grpShift;
            switch (Day)
            {
                case 1:
                    grpShiftResult.GrpShift_Day1 = Value;
                    break;
                case 2:
                    grpShiftResult.GrpShift_Day2 = Value;
                    break;
                case 3:
                    grpShiftResult.GrpShift_Day3 = Value;
                    break;
                case 4:
                    grpShiftResult.GrpShift_Day4 = Value;
                    break;
                case 5:
                    grpShiftResult.GrpShift_Day5 = Value;
                    break;
                case 6:
                    grpShiftResult.GrpShift_Day6 = Value;
                    break;
                case 7:
                    grpShiftResult.GrpShift_Day7 = Value;
                    break;
                case 8:
                    grpShiftResult.GrpShift_Day8 = Value;
                    break;
                case 9:
                    grpShiftResult.GrpShift_Day9 = Value;
                    break;
                case 10:
                    grpShiftResult.GrpShift_Day10 = Value;
                    break;
                case 11:
                    grpShiftResult.GrpShift_Day11 = Value;
                    break;
                case 12:
                    grpShiftResult.GrpShift_Day12 = Value;
                    break;
                case 13:
                    grpShiftResult.GrpShift_Day13 = Value;
                    break;
                case 14:
                    grpShiftResult.GrpShift_Day14 = Value;
                    break;
                case 15:
                    grpShiftResult.GrpShift_Day15 = Value;
                    break;
                case 16:
                    grpShiftResult.GrpShift_Day16 = Value;
                    break;
                case 17:
                    grpShiftResult.GrpShift_Day17 = Value;
                    break;
                case 18:
                    grpShiftResult.GrpShift_Day18 = Value;
                    break;
                case 19:
                    grpShiftResult.GrpShift_Day19 = Value;
                    break;
                case 20:
                    grpShiftResult.GrpShift_Day20 = Value;
                    break;
                case 21:
                    grpShiftResult.GrpShift_Day21 = Value;
                    break;
                case 22:
                    grpShiftResult.GrpShift_Day22 = Value;
                    break;
                case 23:
                    grpShiftResult.GrpShift_Day23 = Value;
                    break;
                case 24:
                    grpShiftResult.GrpShift_Day24 = Value;
                    break;
                case 25:
                    grpShiftResult.GrpShift_Day25 = Value;
                    break;
                case 26:
                    grpShiftResult.GrpShift_Day26 = Value;
                    break;
                case 27:
                    grpShiftResult.GrpShift_Day27 = Value;
                    break;
                case 28:
                    grpShiftResult.GrpShift_Day28 = Value;
                    break;
                case 29:
                    grpShiftResult.GrpShift_Day29 = Value;
                    break;
                case 30:
                    grpShiftResult.GrpShift_Day30 = Value;
                    break;
                case 31:
                    grpShiftResult.GrpShift_Day31 = Value;
                    break;
            }
            return grpShiftResult;
        }
        /// <summary>
        /// Shows position Sequence of the group's stored repeating pattern (SH1..SH40) in a shift
        /// cell through FillDay. Positions above 40 have no field, so the cells for those days of a
        /// longer period stay as ClearAll left them.
        /// </summary>
        protected void FillTextByGroup(TextBox txtShiftControl, GROUP _grp, int Sequence)
        {
            switch (Sequence)
            {
                case 1:
                    FillDay((short)_grp.SH1, txtShiftControl);
                    break;
                case 2:
                    FillDay((short)_grp.SH2, txtShiftControl);
                    break;
                case 3:
                    FillDay((short)_grp.SH3, txtShiftControl);
                    break;
                case 4:
                    FillDay((short)_grp.SH4, txtShiftControl);
                    break;
                case 5:
                    FillDay((short)_grp.SH5, txtShiftControl);
                    break;
                case 6:
                    FillDay((short)_grp.SH6, txtShiftControl);
                    break;
                case 7:
                    FillDay((short)_grp.SH7, txtShiftControl);
                    break;
                case 8:
                    FillDay((short)_grp.SH8, txtShiftControl);
                    break;
                case 9:
                    FillDay((short)_grp.SH9, txtShiftControl);
                    break;
                case 10:
                    FillDay((short)_grp.SH10, txtShiftControl);
                    break;
                case 11:
                    FillDay((short)_grp.SH11, txtShiftControl);
                    break;
                case 12:
                    FillDay((short)_grp.SH12, txtShiftControl);
                    break;
                case 13:
                    FillDay((short)_grp.SH13, txtShiftControl);
                    break;
                case 14:
                    FillDay((short)_grp.SH14, txtShiftControl);
                    break;
                case 15:
                    FillDay((short)_grp.SH15, txtShiftControl);
                    break;
                case 16:
                    FillDay((short)_grp.SH16, txtShiftControl);
                    break;
                case 17:
                    FillDay((short)_grp.SH17, txtShiftControl);
                    break;
                case 18:
                    FillDay((short)_grp.SH18, txtShiftControl);
                    break;
                case 19:
                    FillDay((short)_grp.SH19, txtShiftControl);
                    break;
                case 20:
                    FillDay((short)_grp.SH20, txtShiftControl);
                    break;
                case 21:
                    FillDay((short)_grp.SH21, txtShiftControl);
                    break;
                case 22:
                    FillDay((short)_grp.SH22, txtShiftControl);
                    break;
                case 23:
                    FillDay((short)_grp.SH23, txtShiftControl);
                    break;
                case 24:
                    FillDay((short)_grp.SH24, txtShiftControl);
                    break;
                case 25:
                    FillDay((short)_grp.SH25, txtShiftControl);
                    break;
                case 26:
                    FillDay((short)_grp.SH26, txtShiftControl);
                    break;
                case 27:
                    FillDay((short)_grp.SH27, txtShiftControl);
                    break;
                case 28:
                    FillDay((short)_grp.SH28, txtShiftControl);
                    break;
                case 29:
                    FillDay((short)_grp.SH29, txtShiftControl);
                    break;
                case 30:
                    FillDay((short)_grp.SH30, txtShiftControl);
                    break;
                case 31:
                    FillDay((short)_grp.SH31, txtShiftControl);
                    break;
                case 32:
                    FillDay((short)_grp.SH32, txtShiftControl);
                    break;
                case 33:
                    FillDay((short)_grp.SH33, txtShiftControl);
                    break;
                case 34:
                    FillDay((short)_grp.SH34, txtShiftControl);
                    break;
                case 35:
                    FillDay((short)_grp.SH35, txtShiftControl);
                    break;
                case 36:
                    FillDay((short)_grp.SH36, txtShiftControl);
                    break;
                case 37:
                    FillDay((short)_grp.SH37, txtShiftControl);
                    break;
                case 38:
                    FillDay((short)_grp.SH38, txtShiftControl);
                    break;
                case 39:
                    FillDay((short)_grp.SH39, txtShiftControl);
                    break;
                case 40:
                    FillDay((short)_grp.SH40, txtShiftControl);
                    break;
            }
        }
        /// <summary>
        /// Shows a month row's value for Persian day PersianDate (1..31) in a shift cell through
        /// FillDay; any other number leaves the cell untouched.
        /// </summary>
        protected void FillTextBox(TextBox txtShiftControl, GrpShift _grpShift1, int PersianDate)
        {
            switch (PersianDate)
            {
                case 1:
                    FillDay((short)_grpShift1.GrpShift_Day1, txtShiftControl);
                    break;
                case 2:
                    FillDay((short)_grpShift1.GrpShift_Day2, txtShiftControl);
                    break;
                case 3:
                    FillDay((short)_grpShift1.GrpShift_Day3, txtShiftControl);
                    break;
                case 4:
                    FillDay((short)_grpShift1.GrpShift_Day4, txtShiftControl);
                    break;
                case 5:
                    FillDay((short)_grpShift1.GrpShift_Day5, txtShiftControl);
                    break;
                case 6:
                    FillDay((short)_grpShift1.GrpShift_Day6, txtShiftControl);
                    break;
                case 7:
                    FillDay((short)_grpShift1.GrpShift_Day7, txtShiftControl);
                    break;
                case 8:
                    FillDay((short)_grpShift1.GrpShift_Day8, txtShiftControl);
                    break;
                case 9:
                    FillDay((short)_grpShift1.GrpShift_Day9, txtShiftControl);
                    break;
                case 10:
                    FillDay((short)_grpShift1.GrpShift_Day10, txtShiftControl);
                    break;
                case 11:
                    FillDay((short)_grpShift1.GrpShift_Day11, txtShiftControl);
                    break;
                case 12:
                    FillDay((short)_grpShift1.GrpShift_Day12, txtShiftControl);
                    break;
                case 13:
                    FillDay((short)_grpShift1.GrpShift_Day13, txtShiftControl);
                    break;
                case 14:
                    FillDay((short)_grpShift1.GrpShift_Day14, txtShiftControl);
                    break;
                case 15:
                    FillDay((short)_grpShift1.GrpShift_Day15, txtShiftControl);
                    break;
                case 16:
                    FillDay((short)_grpShift1.GrpShift_Day16, txtShiftControl);
                    break;
                case 17:
                    FillDay((short)_grpShift1.GrpShift_Day17, txtShiftControl);
                    break;
                case 18:
                    FillDay((short)_grpShift1.GrpShift_Day18, txtShiftControl);
                    break;
                case 19:
                    FillDay((short)_grpShift1.GrpShift_Day19, txtShiftControl);
                    break;
                case 20:
                    FillDay((short)_grpShift1.GrpShift_Day20, txtShiftControl);
                    break;
                case 21:
                    FillDay((short)_grpShift1.GrpShift_Day21, txtShiftControl);
                    break;
                case 22:
                    FillDay((short)_grpShift1.GrpShift_Day22, txtShiftControl);
                    break;
                case 23:
                    FillDay((short)_grpShift1.GrpShift_Day23, txtShiftControl);
                    break;
                case 24:
                    FillDay((short)_grpShift1.GrpShift_Day24, txtShiftControl);
                    break;
                case 25:
                    FillDay((short)_grpShift1.GrpShift_Day25, txtShiftControl);
                    break;
                case 26:
                    FillDay((short)_grpShift1.GrpShift_Day26, txtShiftControl);
                    break;
                case 27:
                    FillDay((short)_grpShift1.GrpShift_Day27, txtShiftControl);
                    break;
                case 28:
                    FillDay((short)_grpShift1.GrpShift_Day28, txtShiftControl);
                    break;
                case 29:
                    FillDay((short)_grpShift1.GrpShift_Day29, txtShiftControl);
                    break;
                case 30:
                    FillDay((short)_grpShift1.GrpShift_Day30, txtShiftControl);
                    break;
                case 31:
                    FillDay((short)_grpShift1.GrpShift_Day31, txtShiftControl);
                    break;
            }
        }
        /// <summary>
        /// Redraws the grid for the period currently typed in the text box, using two sources: the
        /// first P_DAYS positions come from the group's stored pattern, and later positions come
        /// from the month rows for the start month and the month after it. Any exception, such as a
        /// non-numeric period, a missing cell or no shifts at all, reaches the catch, which
        /// disables OK and shows the error text.
        /// </summary>
        protected void LoadShiftData()
        {
            try
            {
                lblMsg.Text = "";
                ClearAll();
                DayOfWeek _dayOfWeek = DateStartDate.SelectedDateTime.Value.DayOfWeek;
                // These starting values are placeholders; the loop reassigns both text box
                // variables from FindControl before any use.
                TextBox txtShiftControl = txtR1C1;
                int Day = 1;
                int SelectedGroup = int.Parse(drpGroup.SelectedValue.ToString());
                GROUP _grp = _stProvider.GetGroupByID((short)SelectedGroup);
                short Status = 0;
                // P_DAYS is the stored period length. A group that never saved a pattern gets
                // Status 0, so every one of its cells is read from the month rows.
                if (_grp.P_DAYS != null)
                {
                    Status = (short)_grp.P_DAYS;
                    // A stored P_TAT of 1 selects option 1 and any other stored value selects
                    // option 2; a group with no stored period defaults to option 1.
                    if (_grp.P_TAT == 1 && _grp.P_TAT != null)
                    {
                        RadioButtonListMain.SelectedValue = "1";
                    }
                    else
                    {
                        RadioButtonListMain.SelectedValue = "2";
                    }
                }
                else
                {
                    Status = 0;
                    RadioButtonListMain.SelectedValue = "1";
                }
                // The period comes from the text box rather than from P_DAYS, so the user can
                // lengthen or shorten it before saving.
                int CircularPeriod = int.Parse(txtCerculationPeriod.Text);
                Day = ReturnDayOfWeek(_dayOfWeek);
                TextBox txtShiftControl1 = txtShiftR1C1;
                string controlName = "ctl00$CPMain$txtR{0}C{1}";
                string TxtShiftControlName = "ctl00$CPMain$txtShiftR{0}C{1}";
                string strControlName = "";
                string strTxtShiftControlName = "";
                int CurrentDay = 1;
                DateTime DateResult = DateStartDate.SelectedDateTime.Value;
                // The Persian date is read as a yyyyMMdd string: characters 0–3 give the year, 4–5
                // the month and 6–7 the day. For example, "14020630" gives 1402, 6 and 30.
                string PersianDate = Common.csFunctions.GetPersianDate((DateTime)DateStartDate.SelectedDateTime, false);
                string strYear = PersianDate.Substring(0, 4);
                string strMonth = PersianDate.Substring(4, 2);
                string StrDay = PersianDate.Substring(6, 2);
                int iCurrentYear = Int32.Parse(strYear);
                int imonth = Int32.Parse(strMonth);
                int Iday = Int32.Parse(StrDay);
                int CurrentMounth = imonth;
                // Month row for the start month. When none is stored, an in-memory row is built
                // with every day set to the first shift returned, so the preview still has values.
                // With no shifts at all, FirstOrDefault gives null and reading SHIFT_NO throws
                // into the catch.
                GrpShift _gr = _stProvider.GetGrpShiftCurrent((int)iCurrentYear, (int)imonth, (int)SelectedGroup);

                if (_gr == null)
                {
                    SHIFT _defaultShift = _stProvider.GetShiftAllData().FirstOrDefault();
                    _gr = new GrpShift();
                    _gr.GrpShift_Day1 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day2 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day3 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day4 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day5 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day6 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day7 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day8 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day9 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day10 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day11 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day12 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day13 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day14 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day15 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day16 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day17 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day18 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day19 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day20 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day21 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day22 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day23 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day24 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day25 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day26 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day27 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day28 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day29 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day30 = _defaultShift.SHIFT_NO;
                    _gr.GrpShift_Day31 = _defaultShift.SHIFT_NO;
                }
                GrpShift _gr1 = null;
                // The second row supplies values for cells that fall in the next month; the loop
                // switches to it once the Persian month of the drawn day changes.
                imonth += 1;
                _gr1 = _stProvider.GetGrpShiftCurrent((int)iCurrentYear, (int)imonth, (int)SelectedGroup);
                if (_gr1 == null)
                {
                    SHIFT _defaultShift = _stProvider.GetShiftAllData().FirstOrDefault();
                    _gr1 = new GrpShift();
                    _gr1.GrpShift_Day1 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day2 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day3 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day4 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day5 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day6 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day7 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day8 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day9 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day10 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day11 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day12 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day13 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day14 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day15 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day16 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day17 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day18 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day19 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day20 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day21 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day22 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day23 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day24 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day25 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day26 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day27 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day28 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day29 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day30 = _defaultShift.SHIFT_NO;
                    _gr1.GrpShift_Day31 = _defaultShift.SHIFT_NO;
                }

                // Firsttime makes the day-counter reset happen only at the first month change
                // within the period.
                bool Firsttime = true;
                // Walks the period one day at a time, with Day as the weekday row and CurrentDay
                // as the week column. A period starting on a Monday (row 3) fills R3C1…R7C1 and
                // then continues from R1C2. The start row limits how many days fit: from a Friday
                // start only 43 positions fit before a column-8 name is requested, and then
                // FindControl returns null and the catch runs.
                for (int i = 0; i < CircularPeriod; i++)
                {
                    strControlName = string.Format(controlName, Day, CurrentDay);
                    strTxtShiftControlName = string.Format(TxtShiftControlName, Day, CurrentDay);
                    txtShiftControl1 = (TextBox)FindControl(strTxtShiftControlName);
                    txtShiftControl1.Enabled = true;
                    txtShiftControl = (TextBox)FindControl(strControlName);
                    string moun = Common.csFunctions.GetPersianDate(DateResult, false);
                    string _iresult = moun.Substring(0, 4);
                    string imounr = moun.Substring(4, 2);
                    string _iday = moun.Substring(6, 2);
                    // Date cells show day/month, for example "30/06", in white.
                    txtShiftControl.Text = _iday + '/' + imounr;
                    txtShiftControl.ForeColor = System.Drawing.Color.White;
                    Day++;
                    if (Day > 7)
                    {
                        Day = 1;
                        CurrentDay++;
                    }
                    // The month is taken from the same date that was just drawn, because
                    // DateResult has not advanced yet, so the comparison concerns the current
                    // cell.
                    string moun1 = Common.csFunctions.GetPersianDate(DateResult, false);
                    string _iresult1 = moun1.Substring(0, 4);
                    string imounr1 = moun1.Substring(4, 2);
                    string _iday1 = moun1.Substring(6, 2);
                    int imonth1 = int.Parse(imounr1);
                    // On the first day that falls in a new month, Iday is reset to 1 so the day
                    // counter follows the new month. For a start at 06/30 in a 31-day month, Iday
                    // runs 30 and 31, then resets to 1 for 07/01, which is read from _gr1.
                    if (imonth1 != CurrentMounth)
                    {
                        if (Firsttime)
                        {
                            Iday = 1;
                            Firsttime = false;
                        }
                        // Positions inside the stored period show the group's pattern, so i = 0
                        // shows SH1. Only positions beyond the stored period fall back to the
                        // month row.
                        if (i < Status)
                        {
                            FillTextByGroup(txtShiftControl1, _grp, i + 1);
                        }
                        else
                        {
                            FillTextBox(txtShiftControl1, _gr1, (int)Iday);
                        }

                    }
                    else
                    {
                        if (i < Status)
                        {
                            FillTextByGroup(txtShiftControl1, _grp, i + 1);
                        }
                        else
                        {
                            FillTextBox(txtShiftControl1, _gr, (int)Iday);
                        }
                    }

                    // The date and the day counter advance together after each cell is drawn.
                    DateResult = DateResult.AddDays(1);
                    Iday += 1;
                }
                btnOK.Enabled = true;
                lblMsg.Text = "";
            }
            catch
            {
                // Disables saving while the grid could not be drawn completely.
                btnOK.Enabled = false;
                lblMsg.Text = "خطا در نمایش اطلاعات";
            }
        }
        /// <summary>
        /// Saves the grid. It first applies the pending browser edits to the shift cells and then
        /// reads the period's cells back into codes. It stores those codes as the group's SH
        /// pattern and makes sure every month of the year has a row. It then repeats the pattern
        /// from the start date to the last day of the Persian year across the month rows, saves
        /// those rows and finally saves the group. Exceptions are not caught in this method.
        /// </summary>
        protected void btnOK_Click(object sender, EventArgs e)
        {
            TextBox ctrShift = new TextBox();
            // hdControls holds edits collected in the browser: a leading separator character
            // followed by comma-separated "clientId=code" pairs. The first character is dropped
            // before splitting. A value of length 0 or 1 leaves arr1 null, and no edits are
            // applied.
            string txtString = hdControls.Value;
            string[] arr1 = null;
            List<string> sArray = new List<string>();
            if (txtString.Length > 1)
            {
                txtString = txtString.Substring(1, txtString.Length - 1);
                arr1 = txtString.Split(',');
            }
            string cname = "";
            string shCode = "";
            if (arr1 != null)
            {
                foreach (string strT in arr1)
                {
                    // Each pair is split at its first '='. For example,
                    // "ctl00_CPMain_txtShiftR2C3=51" gives the name ctl00_CPMain_txtShiftR2C3 and
                    // the code 51. A pair without '=' makes IndexOf return -1, and Substring then
                    // throws.
                    cname = strT.Substring(0, strT.IndexOf('='));
                    shCode = strT.Substring(strT.IndexOf('=') + 1, strT.Length - strT.IndexOf('=') - 1);
                    // Turning every '_' into '$' converts the client ID into the unique-ID form
                    // that FindControl resolves here. This works only while the control IDs
                    // themselves contain no underscore.
                    cname = cname.Replace('_', '$');
                    ctrShift = (TextBox)FindControl(cname);
                    // Only the three special codes rewrite the cell text here; for any other code
                    // the cell keeps the text posted back from the browser.
                    if (shCode == "50")
                    {
                        ctrShift.Text = "تعطیل";
                        ctrShift.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                        if (shCode == "51")
                        {
                            ctrShift.ForeColor = System.Drawing.Color.Red;
                            ctrShift.Text = "ت.ش";
                        }
                        else
                        {
                            if (shCode == "52")
                            {
                                ctrShift.Text = "ت.خ";
                                ctrShift.ForeColor = System.Drawing.Color.Red;
                            }
                        }
                }
            }
            // Reads the same cells that the drawing code fills. It starts at the weekday row of
            // the start date and advances the row and week column in the same way, so exactly one
            // cell is read for each day of the period.
            int CurrentDay = 1;
            DayOfWeek _dayOfWeek = DateStartDate.SelectedDateTime.Value.DayOfWeek;
            int Day = 1;
            // The period is taken from the text box again, so it must still match the grid that
            // was drawn; extra positions would point at cleared, empty cells.
            int CircularPeriod = int.Parse(txtCerculationPeriod.Text);
            Day = ReturnDayOfWeek(_dayOfWeek);
            string controlName = "ctl00$CPMain$txtShiftR{0}C{1}";
            string strControlName = "";
            int iShift;
            ctrShift = new TextBox();
            List<int> arrShifts = new List<int>();
            DateTime DateResult = DateStartDate.SelectedDateTime.Value;
            string PersianDate = Common.csFunctions.GetPersianDate((DateTime)DateStartDate.SelectedDateTime, false);
            string strYear = PersianDate.Substring(0, 4);
            string strMonth = PersianDate.Substring(4, 2);
            string StrDay = PersianDate.Substring(6, 2);
            int iCurrentYear = Int32.Parse(strYear);
            int imonth = Int32.Parse(strMonth);
            int Iday = Int32.Parse(StrDay);
            // The group is loaded here and its SH fields are overwritten in the loop; the period,
            // option and start date are set after the month rows are written.
            int SelectedGroup = int.Parse(drpGroup.SelectedValue.ToString());
            GROUP _grp = _stProvider.GetGroupByID((short)SelectedGroup);
            int CurrentMonth = imonth;
            bool Firsttime = true;
            for (int i = 0; i < CircularPeriod; i++)
            {
                strControlName = string.Format(controlName, Day, CurrentDay);
                ctrShift = (TextBox)FindControl(strControlName);
                // The three labels map back to 50, 51 and 52; anything else must parse as an
                // integer. An empty or non-numeric cell throws FormatException before any data is
                // written.
                if (ctrShift.Text == "تعطیل")
                {
                    iShift = 50;
                }
                else
                    if (ctrShift.Text == "ت.ش")
                    {
                        iShift = 51;

                    }
                    else
                        if (ctrShift.Text == "ت.خ")
                        {
                            iShift = 52;
                        }
                        else
                        {
                            iShift = int.Parse(ctrShift.Text);
                        }
                // arrShifts keeps the whole period in order and is the pattern repeated below; its
                // length equals CircularPeriod.
                arrShifts.Add(iShift);
                DateResult = DateResult.AddDays(1);
                Iday++;
                Day++;
                if (Day > 7)
                {
                    Day = 1;
                    CurrentDay++;
                }
                string moun = Common.csFunctions.GetPersianDate(DateResult, false);
                string _iresult = moun.Substring(0, 4);
                string imounr = moun.Substring(4, 2);
                string _iday = moun.Substring(6, 2);
                int imonth2 = int.Parse(imounr);
                if (imonth2 != CurrentMonth)
                {
                    if (Firsttime)
                    {
                        Iday = 1;
                        Firsttime = false;
                    }
                }

                // Position i of the period is stored in SH(i+1). Positions from 40 on have no
                // field and are kept only in arrShifts for the repetition.
                switch (i)
                {
                    case 0:
                        _grp.SH1 = (short)iShift;
                        break;
                    case 1:
                        _grp.SH2 = (short)iShift;
                        break;
                    case 2:
                        _grp.SH3 = (short)iShift;
                        break;
                    case 3:
                        _grp.SH4 = (short)iShift;
                        break;
                    case 4:
                        _grp.SH5 = (short)iShift;
                        break;
                    case 5:
                        _grp.SH6 = (short)iShift;
                        break;
                    case 6:
                        _grp.SH7 = (short)iShift;
                        break;
                    case 7:
                        _grp.SH8 = (short)iShift;
                        break;
                    case 8:
                        _grp.SH9 = (short)iShift;
                        break;
                    case 9:
                        _grp.SH10 = (short)iShift;
                        break;
                    case 10:
                        _grp.SH11 = (short)iShift;
                        break;
                    case 11:
                        _grp.SH12 = (short)iShift;
                        break;
                    case 12:
                        _grp.SH13 = (short)iShift;
                        break;
                    case 13:
                        _grp.SH14 = (short)iShift;
                        break;
                    case 14:
                        _grp.SH15 = (short)iShift;
                        break;
                    case 15:
                        _grp.SH16 = (short)iShift;
                        break;
                    case 16:
                        _grp.SH17 = (short)iShift;
                        break;
                    case 17:
                        _grp.SH18 = (short)iShift;
                        break;
                    case 18:
                        _grp.SH19 = (short)iShift;
                        break;
                    case 19:
                        _grp.SH20 = (short)iShift;
                        break;
                    case 20:
                        _grp.SH21 = (short)iShift;
                        break;
                    case 21:
                        _grp.SH22 = (short)iShift;
                        break;
                    case 22:
                        _grp.SH23 = (short)iShift;
                        break;
                    case 23:
                        _grp.SH24 = (short)iShift;
                        break;
                    case 24:
                        _grp.SH25 = (short)iShift;
                        break;
                    case 25:
                        _grp.SH26 = (short)iShift;
                        break;
                    case 26:
                        _grp.SH27 = (short)iShift;
                        break;
                    case 27:
                        _grp.SH28 = (short)iShift;
                        break;
                    case 28:
                        _grp.SH29 = (short)iShift;
                        break;
                    case 29:
                        _grp.SH30 = (short)iShift;
                        break;
                    case 30:
                        _grp.SH31 = (short)iShift;
                        break;
                    case 31:
                        _grp.SH32 = (short)iShift;
                        break;
                    case 32:
                        _grp.SH33 = (short)iShift;
                        break;
                    case 33:
                        _grp.SH34 = (short)iShift;
                        break;
                    case 34:
                        _grp.SH35 = (short)iShift;
                        break;
                    case 35:
                        _grp.SH36 = (short)iShift;
                        break;
                    case 36:
                        _grp.SH37 = (short)iShift;
                        break;
                    case 37:
                        _grp.SH38 = (short)iShift;
                        break;
                    case 38:
                        _grp.SH39 = (short)iShift;
                        break;
                    case 39:
                        _grp.SH40 = (short)iShift;
                        break;
                }

            }
            // آماده سازی بقیه ستونها

            List<GrpShift> MounthShiftes = GetGoupShiftesAfterMount((int)iCurrentYear, (int)imonth, (int)SelectedGroup);
            // MounthShiftes holds the rows from the start month through month 12, and
            // MounthShiftesAllMounth holds all twelve months, each with null where no row exists.
            // For start month 9, the first list has 4 entries and the second has 12.
            List<GrpShift> MounthShiftesAllMounth = GetGoupShiftesAfterMount((int)iCurrentYear, 1, (int)SelectedGroup);
            // Calendar rows for the year; GetCalentCurrentValue indexes this list by month, so it
            // must return the months in order from month 1.
            List<CALEN> _cals = _stProvider.GetCalenByYear((int)iCurrentYear);
            // If any month of the year has no row, the group's rows for the year are deleted and
            // inserted again with the first shift's number. The flag passed follows the selected
            // option, true for option 1. This ensures a full set of rows exists before the loop
            // below indexes into it.
            if (MounthShiftesAllMounth[0] == null || MounthShiftesAllMounth[1] == null || MounthShiftesAllMounth[2] == null
                || MounthShiftesAllMounth[3] == null || MounthShiftesAllMounth[4] == null || MounthShiftesAllMounth[5] == null
                || MounthShiftesAllMounth[6] == null || MounthShiftesAllMounth[7] == null || MounthShiftesAllMounth[8] == null
                || MounthShiftesAllMounth[8] == null || MounthShiftesAllMounth[8] == null || MounthShiftesAllMounth[9] == null
                || MounthShiftesAllMounth[10] == null || MounthShiftesAllMounth[11] == null)
            {
                SHIFT _defaultShift = _stProvider.GetShiftAllData().FirstOrDefault();
                _stProvider.DeleteShiftsByYear((short)iCurrentYear, (short)SelectedGroup);
                if (RadioButtonListMain.SelectedValue == "1")
                {
                    _stProvider.InsertShiftsForYear((short)iCurrentYear, _defaultShift.SHIFT_NO, (short)SelectedGroup, _cals, true);
                }
                else
                {
                    _stProvider.InsertShiftsForYear((short)iCurrentYear, _defaultShift.SHIFT_NO, (short)SelectedGroup, _cals, false);
                }
            }
            // Reloaded after a possible rebuild, so the list reflects the rows as they now stand
            // before days are written into them.
            MounthShiftes = GetGoupShiftesAfterMount((int)iCurrentYear, (int)imonth, (int)SelectedGroup);
            // The date counters are recomputed from the start date because the read loop moved
            // them. imonth1 now holds the start year, used to detect the year change, and Iday1
            // holds the month currently being filled.
            DateResult = DateStartDate.SelectedDateTime.Value;
            PersianDate = Common.csFunctions.GetPersianDate((DateTime)DateStartDate.SelectedDateTime, false);
            strYear = PersianDate.Substring(0, 4);
            strMonth = PersianDate.Substring(4, 2);
            StrDay = PersianDate.Substring(6, 2);
            iCurrentYear = Int32.Parse(strYear);
            imonth = Int32.Parse(strMonth);
            Iday = Int32.Parse(StrDay);
            int imonth1 = Int32.Parse(strYear);
            int Iday1 = Int32.Parse(strMonth);
            // CurrendPeriod indexes MounthShiftes (0 = start month), and CurrentValue indexes
            // arrShifts and wraps to 0 at its end.
            bool first = true;
            int CurrendPeriod = 0;
            int CurrentValue = 0;


            //monthes
            if (RadioButtonListMain.SelectedValue == "1")
            {
                // Option 1 repeats the pattern day by day from the start date, but a day whose
                // calendar value is 2 or 3 is written as 50 instead. The pattern still advances on
                // such days, so the cycle stays in step with the dates. With the pattern [4, 4,
                // 50], the days receive 4, 4, 50, 4, 4, 50 and so on, apart from overridden days.
                while (first)
                {
                    short _val = (short)arrShifts[CurrentValue];
                    // The calendar is looked up with the month and day of the date being written,
                    // before the date advances.
                    short _calens = GetCalentCurrentValue(imonth, Iday, _cals);
                    if (_calens == 2 || _calens == 3)
                    {
                        _val = 50;
                    }
                    // The value goes into the row of the month being walked, at its Persian day of
                    // month, and the returned row replaces the list entry.
                    MounthShiftes[CurrendPeriod] = SetGroupShiftDay(MounthShiftes[CurrendPeriod], (int)Iday, _val);
                    CurrentValue++;
                    // Wrap-around keeps the cycle going. With a period of 7, the eighth day after
                    // the start uses arrShifts[0] again.
                    if (CurrentValue >= arrShifts.Count)
                    {
                        CurrentValue = 0;
                    }
                    DateResult = DateResult.AddDays(1);
                    PersianDate = Common.csFunctions.GetPersianDate((DateTime)DateResult, false);
                    strYear = PersianDate.Substring(0, 4);
                    strMonth = PersianDate.Substring(4, 2);
                    StrDay = PersianDate.Substring(6, 2);
                    iCurrentYear = Int32.Parse(strYear);
                    imonth = Int32.Parse(strMonth);
                    Iday = Int32.Parse(StrDay);
                    // A month change moves on to the next row of MounthShiftes. Starting in month
                    // 12, the list has one row; on the first day of month 1, CurrendPeriod becomes
                    // 1, but the year check below ends the loop before that index is used.
                    if (imonth != Iday1)
                    {
                        Iday1 = imonth;
                        CurrendPeriod++;
                    }
                    // The loop stops as soon as the next date falls in a new Persian year, so the
                    // last day written is the final day of the start year.
                    if (imonth1 != iCurrentYear)
                    {

                        first = false;
                    }
                }
            }
            else
            {
                // Option 2 takes the same walk without the calendar check, so every day gets its
                // pattern value unchanged.
                while (first)
                {
                    MounthShiftes[CurrendPeriod] = SetGroupShiftDay(MounthShiftes[CurrendPeriod], (int)Iday, (short)arrShifts[CurrentValue]);
                    CurrentValue++;
                    if (CurrentValue >= arrShifts.Count)
                    {
                        CurrentValue = 0;
                    }
                    DateResult = DateResult.AddDays(1);
                    PersianDate = Common.csFunctions.GetPersianDate((DateTime)DateResult, false);
                    strYear = PersianDate.Substring(0, 4);
                    strMonth = PersianDate.Substring(4, 2);
                    StrDay = PersianDate.Substring(6, 2);
                    iCurrentYear = Int32.Parse(strYear);
                    imonth = Int32.Parse(strMonth);
                    Iday = Int32.Parse(StrDay);
                    if (imonth != Iday1)
                    {
                        Iday1 = imonth;
                        CurrendPeriod++;
                    }
                    if (imonth1 != iCurrentYear)
                    {

                        first = false;
                    }
                }
            }
            // Each row from the start month through month 12 is saved, including the days before
            // the start date in the start month, which keep the values they were loaded with.
            foreach (GrpShift item in MounthShiftes)
            {
                _stProvider.InsertUpdtaeGrpShift(item);
            }
            lblMsg.Text = "";
            btnOK.Enabled = false;
            // The group records the period length, the option (1 or 2) and the start date as an
            // OLE Automation date; drpGroup_SelectedIndexChanged reads all three back to restore
            // the form.
            _grp.P_DAYS = short.Parse(txtCerculationPeriod.Text);
            if (RadioButtonListMain.SelectedValue == "1")
            {
                _grp.P_TAT = 1;
            }
            else
            {
                _grp.P_TAT = 2;
            }
            _grp.DATE_ = DateStartDate.SelectedDateTime.Value.ToOADate();
            _stProvider.GROUP_Update(_grp);
            // Redraws from the saved data. The message and the disabled OK button are set after
            // this call because a successful redraw clears lblMsg and enables btnOK.
            drpGroup_SelectedIndexChanged(null, null);
            lblMsg.Text = "شیفتهای گروه تا آخر سال ثبت شد.";
            btnOK.Enabled = false;
        }
        /// <summary>
        /// Redraws the grid only from the selected group's stored data: its period, start date and
        /// option when a pattern was saved, otherwise a 7-day default starting today. Unlike
        /// LoadShiftData, every cell here comes from the SH pattern and never from the month rows.
        /// Errors are caught, disable OK and show the error text.
        /// </summary>
        protected void drpGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the browser edit state so that edits made for the previously shown group are
            // not applied by btnOK_Click.
            hdControls.Value = "";
            AllKeys.Value = "";
            hdValues.Value = "";
            try
            {
                ClearAll();
                TextBox txtShiftControl = txtR1C1;
                int Day = 1;
                int SelectedGroup = int.Parse(drpGroup.SelectedValue.ToString());
                lblGroupCode.Text = drpGroup.SelectedValue.ToString();
                GROUP _grp = _stProvider.GetGroupByID((short)SelectedGroup);
                if (_grp.P_DAYS != null)
                {
                    txtCerculationPeriod.Text = _grp.P_DAYS.ToString();
                    // DATE_ was stored by btnOK_Click as an OLE Automation date and is converted
                    // back here, so the grid starts on the saved start date.
                    DateStartDate.SelectedDateTime = DateTime.FromOADate((double)_grp.DATE_);
                    if (_grp.P_TAT == 1 && _grp.P_TAT != null)
                    {
                        RadioButtonListMain.SelectedValue = "1";
                    }
                    else
                    {
                        RadioButtonListMain.SelectedValue = "2";
                    }
                }
                else
                {
                    // A group without a saved pattern is shown with SH1–SH7 set to the first
                    // shift, in memory only; nothing is written until OK is pressed. With no
                    // shifts, FirstOrDefault gives null and the catch runs.
                    SHIFT _defaultShift = _stProvider.GetShiftAllData().FirstOrDefault();
                    _grp.SH1 = _defaultShift.SHIFT_NO;
                    _grp.SH2 = _defaultShift.SHIFT_NO;
                    _grp.SH3 = _defaultShift.SHIFT_NO;
                    _grp.SH4 = _defaultShift.SHIFT_NO;
                    _grp.SH5 = _defaultShift.SHIFT_NO;
                    _grp.SH6 = _defaultShift.SHIFT_NO;
                    _grp.SH7 = _defaultShift.SHIFT_NO;
                    txtCerculationPeriod.Text = "7";
                    DateStartDate.SelectedDateTime = DateTime.Now;
                    RadioButtonListMain.SelectedValue = "1";
                }
                // When a pattern is stored, the period shown is the stored P_DAYS; otherwise it is
                // the default 7 set above.
                int CircularPeriod = int.Parse(txtCerculationPeriod.Text);
                DayOfWeek _dayOfWeek = DateStartDate.SelectedDateTime.Value.DayOfWeek;
                Day = ReturnDayOfWeek(_dayOfWeek);
                TextBox txtShiftControl1 = txtShiftR1C1;
                string controlName = "ctl00$CPMain$txtR{0}C{1}";
                string TxtShiftControlName = "ctl00$CPMain$txtShiftR{0}C{1}";
                string strControlName = "";
                string strTxtShiftControlName = "";
                int CurrentDay = 1;
                DateTime DateResult = DateStartDate.SelectedDateTime.Value;
                string PersianDate = Common.csFunctions.GetPersianDate((DateTime)DateStartDate.SelectedDateTime, false);
                string strYear = PersianDate.Substring(0, 4);
                string strMonth = PersianDate.Substring(4, 2);
                string StrDay = PersianDate.Substring(6, 2);
                int iCurrentYear = Int32.Parse(strYear);
                int imonth = Int32.Parse(strMonth);
                int Iday = Int32.Parse(StrDay);
                // Today's Persian year is compared with the start date's year to choose the label.
                // A different year names the planned year on a red background; the same year shows
                // the current-year text on light blue.
                string PersianDate1 = Common.csFunctions.GetPersianDate(DateTime.Now, false);
                string strYear1 = PersianDate1.Substring(0, 4);
                string strMonth1 = PersianDate1.Substring(4, 2);
                string strDay1 = PersianDate1.Substring(6, 2);
                int iCurrentYear1 = Int32.Parse(strYear1);
                int imonth1 = Int32.Parse(strMonth1);
                int iday1 = Int32.Parse(strDay1);
                if (iCurrentYear1 != iCurrentYear)
                {
                    lblCurrentYear.Text = string.Format("مدت برنامه ریزی تا پایان سال {0} میباشد", strYear);
                    lblCurrentYear.BackColor = System.Drawing.Color.Red;
                    lblCurrentYear.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    lblCurrentYear.Text = string.Format("مدت برنامه ریزی تا پایان سال جاری");
                    lblCurrentYear.BackColor = System.Drawing.Color.LightBlue;
                    lblCurrentYear.ForeColor = System.Drawing.Color.Black;
                }
                int CurrentMonth = imonth;
                bool Firsttime = true;
                // Same weekday-row and week-column walk as LoadShiftData. Both branches draw
                // SH(i+1), so the month check here only affects Iday.
                for (int i = 0; i < CircularPeriod; i++)
                {
                    strControlName = string.Format(controlName, Day, CurrentDay);
                    strTxtShiftControlName = string.Format(TxtShiftControlName, Day, CurrentDay);
                    txtShiftControl1 = (TextBox)FindControl(strTxtShiftControlName);
                    txtShiftControl1.Enabled = true;
                    txtShiftControl = (TextBox)FindControl(strControlName);
                    string moun = Common.csFunctions.GetPersianDate(DateResult, false);
                    string _iresult = moun.Substring(0, 4);
                    string imounr = moun.Substring(4, 2);
                    string _iday = moun.Substring(6, 2);
                    txtShiftControl.Text = _iday + '/' + imounr;
                    txtShiftControl.ForeColor = System.Drawing.Color.White;
                    Day++;
                    if (Day > 7)
                    {
                        Day = 1;
                        CurrentDay++;
                    }
                    string moun1 = Common.csFunctions.GetPersianDate(DateResult, false);
                    string _iresult1 = moun1.Substring(0, 4);
                    string imounr1 = moun1.Substring(4, 2);
                    string _iday1 = moun1.Substring(6, 2);
                    int imonth2 = int.Parse(imounr1);
                    if (imonth2 != CurrentMonth)
                    {
                        if (Firsttime)
                        {
                            Iday = 1;
                            Firsttime = false;
                        }
                        FillTextByGroup(txtShiftControl1, _grp, i + 1);
                    }
                    else
                    {
                        FillTextByGroup(txtShiftControl1, _grp, i + 1);
                    }

                    DateResult = DateResult.AddDays(1);
                    Iday += 1;
                }
                // Saving is enabled after every successful redraw, which is why btnOK_Click
                // disables OK again after calling this handler.
                btnOK.Enabled = true;
                lblMsg.Text = "";
            }
            catch
            {
                btnOK.Enabled = false;
                lblMsg.Text = "خطا در نمایش اطلاعات";
            }
        }
        /// <summary>
        /// Leaves the page without saving; Response.Redirect with one argument also ends the
        /// current response.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Default.aspx");
        }
        /// <summary>
        /// Checks the period before redrawing. LoadShiftData catches its own errors, so this catch
        /// is reached only when the period is not an integer, and it then shows its own prompt
        /// instead of the generic error.
        /// </summary>
        protected void txtCerculationPeriod_TextChanged(object sender, EventArgs e)
        {
            lblMsg.Text = "";

            try
            {

                // Parsed only as a check; the value is discarded and LoadShiftData parses the text
                // again.
                int CircularPeriod = int.Parse(txtCerculationPeriod.Text);

                LoadShiftData();
            }
            catch
            {
                lblMsg.Text = "لطفا عدد دوره را وارد کنید";
            }
        }

        /// <summary>
        /// Same check-then-redraw path as a change to the period text.
        /// </summary>
        protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
        {
            lblMsg.Text = "";

            try
            {

                int CircularPeriod = int.Parse(txtCerculationPeriod.Text);

                LoadShiftData();
            }
            catch
            {
                lblMsg.Text = "لطفا عدد دوره را وارد کنید";
            }
        }
        /// <summary>
        /// An edit to the first shift cell re-enables saving after a save has disabled it.
        /// </summary>
        protected void txtShiftR1C1_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }
    }
}
