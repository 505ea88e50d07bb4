using System.Collections.Generic;
using System.Linq;
using Common;
using Core;
using Vars;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// The daily work report (RepID 1) of one employee for month 5 of the settings' current year (1405/5/1 = 2026-07-23,
    /// a Thursday; Fridays 2, 9, 16, 23, 30), run as ViewRepKarkerd1.btnView_Click runs it, over rows put in through Core.
    /// Times are HHMM. Shift 92: 08:00-16:00, 8h, 10 minutes' grace at both ends, at most 4h overtime a day and 1:30 of
    /// it after the shift; group 92 works it every day but Fridays (shift 50, official holiday); the base PARMFILE row.
    /// </summary>
    [Collection("Database")]
    public class ReportKarkardRozanehTests
    {
        static readonly CoreProvider P = Db.P;
        const double Emp = 92001;
        /// <summary>
        /// Year has to be the settings' current year. The shift table and the Emp_Spec row are
        /// written for Year, while the report's dates come from PARMFILE CUR_YEAR.
        /// </summary>
        const short Grp = 92, Shift = 92, Year = 1405, Month = 5;

        [Fact]
        public void DailyWorkOfOneMonth()
        {
            var prm = P.useParmfileDate();
            double date1 = 0, date2 = 0;
            // Fills date1 and date2 by reference with the bounds of Month, taken from the
            // settings' start day and current year.
            csFunctions.DateSelector(Month, ref date1, ref date2, prm.START_DAY.Value, prm.CUR_YEAR.Value);
            // Setup has to run first, because the employee read next exists only once Setup has
            // put it in.
            Setup(date1);

            var employee = P.EMPLOYEE_GetByIDAndDateFilter(Emp, date1, date2);
            var rows = new List<TabTrafic>();
            var summary = new List<GlobalVars>();
            var absentPresent = new List<AbsentPresent>();
            var days = new DayList();
            var absent = new List<AbsentPersonnel>();
            var events = new List<TradodDarYekRozKhas>();
            var hozor = new List<HozorKhales>();
            int dayCount = 0;
            // The call fills every list and counter passed by reference, but only rows and summary
            // are checked.
            new ReportKarkardRozaneh().StartProcedure(date1, date2, Month, employee, ref rows, ref summary, ref absentPresent, ref days, ref dayCount,
                prm, 0, 0, ref absent, ref events, ref hozor, 0, 1);

            // There is one row per calendar day, with Fridays and absent days included.
            Assert.Equal(31, rows.Count);
            // presence in the shift, total work, delay, early exit, shortfall (delay + early exit), payable and other overtime,
            // hourly leave, daily leave, text
            string Day(int d) => rows.Where(r => r.Date1_ == date1 + d - 1).Select(r => string.Join(" ", r.TimeHozor, r.Total_W, r.C_Delay_Tim,
                r.C_Hurry_Tim, r.Abs_S, r.Ezafe1, r.Ezafe2, r.Mo_S_Sha, r.MOR_Mam, r.PrintText.Trim())).Single();
            // Day(d) picks the row dated date1 + d - 1, and Single fails if a date has no row or
            // two. An empty PrintText leaves the trailing space.
            Assert.Equal("800 800 0 0 0 0 0 0 0 ", Day(3));     // 08:00-16:00: the whole shift
            Assert.Equal("730 730 30 0 30 0 0 0 0 ", Day(4));   // in 08:30, after 08:10 (start + grace): late 0:30, counted from 08:00
            Assert.Equal("700 700 0 100 100 0 0 0 0 ", Day(5)); // out 15:00: 1:00 before the end, more than the 0:10 grace: early exit 1:00
            Assert.Equal("0 0 0 0 0 0 0 0 0 غايب", Day(6));     // no records on a work day: absent
            Assert.Equal("800 1000 0 0 0 130 30 0 0 ", Day(7)); // out 18:00: 2:00 after the shift, which allows 1:30: 1:30 payable, 0:30 not
            Assert.Equal("630 630 0 0 0 0 0 130 0 ", Day(10));  // out 10:00 on hourly leave (17), back 11:30: 1:30 leave
            Assert.Equal("0 0 0 0 0 0 0 0 57 مرخصی استحقاقی", Day(11)); // MOR_MAM entitled leave (57) for the day: no absence

            // Of the 31 days, 5 are Fridays. Of the other 26, 5 have punches and 1 is on leave,
            // which leaves the 20 absent work days.
            var s = summary.Single();
            // presence 8:00+7:30+7:00+8:00+6:30 = 37:00; work 39:00 (day 7 counts 10:00); delay 0:30, early exit 1:00, shortfall 1:30;
            // hourly leave 1:30; overtime 1:30 payable and 0:30 not, the month's cap (Emp_Spec MAXEZ5 20:00) not reached
            Assert.Equal("3700 3900 30 100 130 130 130 30 130",
                string.Join(" ", s.TTimeHozor, s.TTOTAL_W, s.TC_DELAY_TIM, s.TC_HURRY_TIM, s.TABS_S, s.TMO_S_SHA, s.TEZAFE1, s.TEZAFE2, s.TEz_Pay));
            // absent: the 20 work days without records or leave (1, 6, 8, 12-15, 17-22, 24-29, 31) and the 3 Fridays with an
            // absence on both sides (16, 23, 30; PARMFILE.BAIN_GH off); one day of entitled leave (card 57, PARM_NAME MO_R_ESTH),
            // worth the 8h shift (group MOR_KASR 1)
            Assert.Equal("23 1 800", string.Join(" ", s.ABS_R, s.MO_R_ESTH, s.R2T_ESTH));
        }

        static void Setup(double day1)
        {
            // Every insert is guarded by a lookup, so rerunning against the same database adds
            // nothing twice.
            if (!P.SECTION_GetAllBySec_No("9201").Any()) P.SectionInsert(new SECTION { SEC_NO = 9201, TITLE = "RepSec", S_FDate = "", S_TDate = "" });
            if (P.GetGroupByID(Grp) == null)
                P.GroupInsert(new GROUP { GRP_NO = Grp, TITLE = "RepGrp", NBAT_DIF = false, FARD_ABS_T = false, BAIN_ESTEH = false, fard_absnt = false, MOR_KASR = 1, EZ_TYPE = 0, MAZAD_TIME = 0, DATE_ = day1 });
            if (P.GetShiftByShiftNo(Shift) == null)
                P.ShiftInsert(new SHIFT
                {
                    SHIFT_NO = Shift, TITLE = "Day", SHIFT_ID = "", SHIFT_TYPE = 1, START_TIME = 800, END_TIME = 1600, SHIF_TIME = 800, DELAY_TIME = 10, HUR_TIME = 10,
                    S2_TIME = 810, E2_TIME = 1550, END5_TIME = 1200, HOLID_TIME = 0, MAX_OVER = 400, MaxAFTER_MOJ = 130, KASR_GH = 0, KASR_BIM = 0, KASR_B_H = 0,
                    RAMEZAN_S = 0, RAMEZAN_T = 0, RAMEZAN_E5 = 0, TIME1_S = 0, TIME1_E = 0,
                });
            // The year's group schedule is written only when the month 5 row is missing. If the
            // row exists, it already carries the Friday changes.
            if (P.GetGrpShiftCurrent(Year, Month, Grp) == null)
            {
                P.InsertShiftsForYear(Year, Shift, Grp, null, false);
                var g = P.GetGrpShiftCurrent(Year, Month, Grp);
                // Each day of the month is its own property, GrpShift_Day1 onwards. GetProperty
                // returns null for a missing name, and SetValue then throws.
                foreach (int d in new[] { 2, 9, 16, 23, 30 })
                    typeof(GrpShift).GetProperty("GrpShift_Day" + d).SetValue(g, (short?)50);
                // Without this save the Fridays keep shift 92.
                P.InsertUpdtaeGrpShift(g);
            }
            if (P.EMPLOYEE_GetByID(Emp) == null)
            {
                var e = Db.Employee(Emp, "Rep", "Karkard", 9201);
                e.GRP_NO = Grp;
                e.AFTER_MOJ = 400;
                e.POS_NO = 92; // a position and special group that the counts of the other tests do not see
                e.GRP4_NO = 92;
                P.EMPLOYEE_Insert(e, true);
                using (var dc = Db.Context())
                {
                    // This row is written straight through a data context and only together with
                    // the new employee, so a rerun finds it and adds no second row.
                    dc.Emp_Specs.InsertOnSubmit(new Emp_Spec { EMP_NO = Emp, YEAR_ = Year, MAXEZ5 = 2000 });
                    dc.SubmitChanges();
                }
            }
            // Each entry is day of month, HHMM time and status, where status 17 is the out punch
            // of an hourly leave. A punch goes in only if none exists for that employee, date and
            // time.
            foreach (var (day, time, status) in new[]
            {
                (3, 800, 0), (3, 1600, 0), (4, 830, 0), (4, 1600, 0), (5, 800, 0), (5, 1500, 0), (7, 800, 0), (7, 1800, 0),
                (10, 800, 0), (10, 1000, 17), (10, 1130, 0), (10, 1600, 0),
            })
                if (P.GetDataFileDataOneRowTime(Emp, day1 + day - 1, time) == null)
                    P.DataFile_InsertWithException(new DataFile { EMP_NO = Emp, DATE_ = day1 + day - 1, TIME_ = (short)time, STATUS = (short)status, Clock_No = 1 });
            // day1 + 10 is day 11. The guard covers the whole month, so any MOR_MAM row of this
            // employee in it skips the insert.
            if (!P.GetMorMamAllData(Emp, day1, day1 + 30).Any())
                P.Mor_Mam_Insert(new MOR_MAM { EMP_NO = Emp, TYP = 57, S_DATE = day1 + 10, E_DATE = day1 + 10, REQUESTED = 1, ISU_DATE = day1, INC_TYP = 0, PRINTED = false });
        }
    }
}
