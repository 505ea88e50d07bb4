/*
 * Drives report pages through the site as admin and compares what each report binds with seeded
 * values. The constructor seeds the database once per process through Setup, guarded by a lock on
 * the shared provider and a static flag. Emp recreates employees and Work builds work-time rows.
 * Open loads a page, Post replays its form with chosen fields and a pressed button, and Data,
 * Label and Parameter parse the response. Tests that change shared settings or column choices put
 * them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Core;
using Xunit;

namespace Site.Tests
{
    /// <summary>
    /// The reports through the site; keys 12500-12999. Section 12500; group, shift (08:00-16:00 every
    /// day of 1405), position, grade and special group 125; employment type 12500; employees 12501 (a man), 12502 (a woman),
    /// 12503 (left on 2024-01-01) and 12504 (hired on 2026-06-01); clock records of 12501 on 1405/02/01 and 02 (2026-04-21
    /// and 22); stored work-time (KARKERD) of 12501 for months 1 and 2 of 1405 and of 12502 for month 2.
    /// </summary>
    [Collection("Site")]
    public class ReportsTests
    {
        private readonly SiteHost site;
        /// <summary>
        /// One provider for every instance; it also serves as the lock object for seeding.
        /// </summary>
        private static readonly CoreProvider p = new CoreProvider();
        /// <summary>
        /// Day number of the first day of month 2 of 1405; clock records are offset from it in
        /// whole days.
        /// </summary>
        private static readonly double Month2 = Common.csFunctions.PersianToGregorianDouble("1405/02/01");
        /// <summary>
        /// xUnit builds a new instance for each test, so this flag keeps Setup from running again.
        /// It is set only after Setup returns without throwing.
        /// </summary>
        private static bool ready;

        public ReportsTests(SiteHost site)
        {
            this.site = site;
            // Checking and seeding under the lock lets only one constructor run Setup.
            lock (p)
            {
                if (!ready)
                    Setup();
                ready = true;
            }
        }

        [Fact]
        public void AttendanceCard()
        {
            var b = Open("/SeldaFen/adm/frmrepKartTradod.aspx");
            // 31 rows, one per day. Days 1 and 2 carry the seeded punches (800-1600, then
            // 830-1700), and day 3, with none, has STATUSABS 1.
            var rows = Data(Post(b, "btnView", Filter(12501, 12501), "DropDownList1=2"), "TabTrafic");
            Assert.Equal(31, rows.Count);
            Assert.Equal(new[] { "800 1600 0", "830 1700 0", "0 0 1" }, rows.Take(3).Select(r => r["CARD1"] + " " + r["CARD2"] + " " + r["STATUSABS"]));
        }

        [Fact]
        public void AttendanceOnADay()
        {
            var b = Open("/SeldaFen/frmTradoddarYekRozKhas.aspx");
            // 12502 has no punch that day, so it shows zeros and the absence text.
            var rows = Data(Post(b, "btnView", Filter(12501, 12502), "DatePicker1=1405/02/02"), "TradodDarYekRozKhas");
            Assert.Equal(new[] { "12501 830 1700 ", "12502 0 0 غیبت" }, rows.Select(r => r["Emp_No"] + " " + r["CARD1"] + " " + r["CARD2"] + " " + r["Mor_Mam"]));
            // Changing the radio list posts back first, so the second view is made from the
            // changed form.
            Post(b, "rblSelectItem", "rblSelectItem=1");
            // Within 08:00-12:00 only the 830 punch of 12501 falls; the 1700 punch and 12502 drop
            // out.
            rows = Data(Post(b, "btnView", Filter(12501, 12502), "DatePicker1=1405/02/02", "txtSTime=08:00", "txtETime=12:00"), "TradoddaryekRozeKhas2");
            Assert.Equal(new[] { "12501 830 F12501" }, rows.Select(r => r["EMP_NO"] + " " + r["TIME_"] + " " + r["Family"]));
        }

        [Fact]
        public void StoredWorkTime()
        {
            // The search popup is not linked from the menu, so the menu check is off.
            var search = Open("/SeldaFen/OldKarkerdSearch.aspx", false);
            Assert.Contains("okClick(12501)", Post(search, "btnOk", "txtEmpNo=12501").Body);
            var b = Open("/SeldaFen/frmoldkarkerd.aspx");
            Assert.Contains("ShowForm(&#39;OldKarkerdSearch.aspx&#39;", b.Last.Body);
            // No button is pressed; the hidden fields that the popup would fill are posted
            // directly.
            Resp r = Post(b, null, "hdEmp_No=12501", "hdSearch=1", "DropDownList1=1", "txtYear=1405");
            // Mirrors 12501's month-1 row: NAKHALES 22, KHALES 16000 shown as 160:00, EZ_PAY 1030
            // as 10:30, R_ESTH 2, ABS_DAYS 1.
            Assert.Equal(new[] { "12501", "N12501-F12501", "22 روز ", "160:00", "10:30", "2", "1" },
                new[] { "labEmp_No", "labFullName", "labNakhales", "labKHALES", "labEZ_PAY", "labR_ESTH", "labABS_DAYS" }.Select(id => Label(r, id)));
        }

        [Fact]
        public void WorkTimeControl()
        {
            var b = Open("/ADMIN/Reports/frmrepKarkardControl.aspx");
            // The range keeps EZ_PAY between 600 and 2100: 12502's 2000 is inside, and 12501's
            // month-2 value of 500 is below it.
            var rows = Data(Post(b, "btnView", Filter(12501, 12502), "drpMonth=2", "txtYear=1405", "txtValS=00600", "txtValE=02100"), "MyKarkardControlItem");
            Assert.Equal(new[] { "12502 2000" }, rows.Select(r => r["EMP_NO"] + " " + r["EZ_PAY"]));
        }

        [Fact]
        public void WorkStatisticsBySection()
        {
            var b = Open("/Code/SeldaFen/repAmareKarkerd.aspx");
            // Month 2 of section 12500: two people, 2 absent days (12502), 1 entitled leave
            // (12501), 1 sick day, payable overtime 500 + 2000 = 2500, and 1 mission.
            Resp r = Post(b, "btnView", "txtYear=1405", "DropDownList2=2", "DropDownList1=0", Box(b, "CheckBoxList1", 12500));
            Assert.Equal(new[] { "2 2 1 1 2500 1" }, Data(r, "AmareKarkerd").Select(x => string.Join(" ", x["Tedade_Afrad"], x["Ghaybat"], x["Estehghaghi"], x["Bimari"], x["SaatEzafeKarePardakhti"], x["Mamoryat"])));
        }

        [Fact]
        public void MultiMonthWorkTime()
        {
            var b = Open("/SeldaFenUI/frmrepKarkardChandMahayePersonnel.aspx");
            // QtyT sums the months: 21 + 23 = 44 for 12501, and 0 + 19 for 12502, which has no
            // month-1 row.
            var rows = Data(Post(b, "btnView", Filter(12501, 12502), "txtYear=1405", "drpSMonth=1", "drpEMonth=2", "txtAlalHesab=0"), "AbsentPersonnel");
            Assert.Equal(new[] { "12501 21 23 44", "12502 0 19 19" }, rows.Select(r => string.Join(" ", r["Emp_No"], r["M1"], r["M2"], r["QtyT"])));
        }

        [Fact]
        public void MonthlyChart()
        {
            var b = Open("/ZaltaVel/SeldaFen/frmChartKarkardMahyaneh.aspx");
            var rows = Data(Post(b, "btnView", Filter(12501, 12501), "txtYearS=1405", "txtYearE=1405", "drpKarkerd=ADI"), "MyChart");
            // Months without a stored row render an empty Data_ and are dropped; months 1 and 2
            // give ADI 20 and 21.
            Assert.Equal(new[] { "1 20", "2 21" }, rows.Where(r => r["Data_"] != "").Select(r => r["Month_"] + " " + r["Data_"]));
        }

        [Fact]
        public void Yearly()
        {
            var b = Open("/SeldaFenUI/Reports/frmrepYearly.aspx");
            var rows = Data(Post(b, "btnView", Filter(12501, 12501), "txtYear=1405"), "repYearly");
            // One row per month of the year.
            Assert.Equal(12, rows.Count);
            // month 1: absent on day 3, entitled leave on day 5 and 2 days of it in all; month 2: 1 day of leave
            Assert.Equal(new[] { "غ ا  2", "   1", "   0" }, rows.Take(3).Select(r => string.Join(" ", r["D3"], r["D5"], r["D6"], r["Mo_R_sha"])));
            Assert.StartsWith("غ غيبت (1 روز)", rows[0]["Legand1"]);
        }

        [Fact]
        public void YearlyPerformance()
        {
            var b = Open("/SeldaFenUI/SELDAFENUI/ReportsJustifyAmalKard/rep/repYearlyAmalkard1.aspx");
            // Values come straight from the seeded rows; month 3 has none and shows zeros.
            var rows = Data(Post(b, "btnView", Filter(12501, 12501), "txtYear=1405"), "repYearly");
            // work, payable overtime, absent days, shortfall, entitled leave, missions of months 1, 2 and 3
            Assert.Equal(new[] { "20 1030 1 45 2 1", "21 500 0 0 1 0", "0 0 0 0 0 0" },
                rows.Take(3).Select(r => string.Join(" ", r["TADI"], r["Ez_Pay"], r["Abs_R"], r["Delay_Tim"], r["Mo_R_sha"], r["MAM1"])));
        }

        [Fact]
        public void SelectiveItemAcrossMonths()
        {
            var b = Open("/SeldaFenUI/frmrepKarKardSelection.aspx");
            // Opens the item picker; the next post ticks the box in the grid row whose cell holds
            // that item's title.
            Post(b, "btnAghlameReport");
            Post(b, "btnOk", Row(b.Last, "مرخصی استحقاقی", "chkSelected") + "=on");
            // The choice is stored in the database, where card 57 alone ends up SELECTED.
            Assert.Equal(new[] { 57 }, p.GetCardAllData().Where(c => c.SELECTED == true).Select(c => (int)c.CARD_NO));
            var rows = Data(Post(b, "btnView", Filter(12501, 12502), "DropDownList1=1", "DropDownList2=2", "txtYearS=1405", "txtYearE=1405"), "AbsentPersonnel");
            // 12501's entitled leave is 2 and 1, totalling 3; 12502 has none and gets no row.
            Assert.Equal(new[] { "12501 2 1 3" }, rows.Select(r => string.Join(" ", r["Emp_No"], r["M1"], r["M2"], r["QtyT"])));
            // two items: one column each, the report definition written from its template
            Post(b, "btnAghlameReport");
            Post(b, "btnOk", Row(b.Last, "کارکرد عادی", "chkSelected") + "=on");
            rows = Data(Post(b, "btnView", Filter(12501, 12502), "DropDownList1=1", "DropDownList2=2", "txtYearS=1405", "txtYearE=1405"), "AbsentPersonnel");
            // ADI over months 1-2 is 20 + 21 = 41 for 12501 and 19 for 12502; R_ESTH is 2 + 1 = 3
            // and 0.
            Assert.Equal(new[] { "12501 41 3", "12502 19 0" }, rows.Select(r => string.Join(" ", r["Emp_No"], r["ADI"], r["R_ESTH"])));
            // The page rewrites this definition in the site copy, so the labels and field bindings
            // follow the chosen items.
            string rdlc = System.IO.File.ReadAllText(System.IO.Path.Combine(site.Copy, "Reports", "repPrintKarkardSelection2.rdlc"));
            Assert.Matches("\"rslab1\">\\s*<Value>کارکرد عادی</Value>", rdlc);
            Assert.Matches("\"rstxt2\">\\s*<Value>=Fields!R_ESTH.Value</Value>", rdlc);
        }

        /// <summary>The four headcount pages: the row of section, special group, position or grade 125 counts one man and one woman.</summary>
        [Theory]
        [InlineData("/Code/SeldaFen/repAmarBakhsha.aspx", "RepSec")]
        [InlineData("/SeldaFen/repAmarGroups.aspx", "SG125")]
        [InlineData("/SeldaFen/repAmarPosition.aspx", "P125")]
        [InlineData("/SeldaFen/repAmarTahsiliByEmployeeTypes.aspx", "GR125")]
        public void Headcount(string url, string title)
        {
            // Saves the current title so the finally block restores it even if the post fails.
            string grp4 = p.PARMFILE_GetLast().GRP4_TIT;
            Settings(prm => prm.GRP4_TIT = "G4"); // the menu shows the special-group page only when the 4th group has a title
            Resp r;
            try
            {
                r = Post(Open(url), "btnShow", "dpDateS=1405/03/01");
            }
            finally
            {
                Settings(prm => prm.GRP4_TIT = grp4);
            }
            // Finds the row by its title cell; each number cell in it is a count.
            var row = Regex.Match(r.Body, "<td colspan=2>" + title + "</td>(.*?)</tr>");
            Assert.True(row.Success, Text(r));
            int[] counts = Regex.Matches(row.Groups[1].Value, ">(\\d+)<").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).ToArray();
            // Zero cells are ignored; what remains must be 1, 1 and 2. 12503 is cut and 12504 is
            // not yet hired on the chosen date, so neither counts.
            Assert.Equal(new[] { 1, 1, 2 }, counts.Where(n => n > 0));
        }

        [Fact]
        public void SelectivePersonnel()
        {
            var titles = Open("/Code/SeldaFen/PersonelRepTitles.aspx");
            // Posting hdTitle toggles column 6 among the saved choices, and the answer must show
            // it checked; the finally block posts again to toggle it back.
            Assert.Contains("id=6   checked='checked'", Post(titles, null, "hdTitle=6").Body);
            try
            {
                var b = Open("/SeldaFen/RepEntekhabiPersonel.aspx");
                // chkWoman=off removes the field, as an unticked box would, so woman 12502 is left
                // out; 12503 and 12504 still appear.
                Resp r = Post(b, "btnShow", "txtCardFrom=12501", "txtCardTo=12504", "chkWoman=off");
                Assert.Equal(new[] { "12501 F12501 RepSec P125", "12503 F12503 RepSec P125", "12504 F12504 RepSec P125" },
                    Data(r, "AbsentPersonnel").Select(x => string.Join(" ", x["Emp_No"], x["Family"], x["Title"], x["Positiontitle"])));
                Assert.Equal(new[] { "False", "True" }, new[] { Parameter(r, "Column6"), Parameter(r, "Column7") });
                string rdlc = System.IO.File.ReadAllText(System.IO.Path.Combine(site.Copy, "Reports", "repEntekhabipersonel.rdlc"));
                Assert.Matches("\"rptit6\">\\s*<Value>پست سازمانی</Value>", rdlc);
                Assert.Matches("\"rptxt6\">\\s*<Value>=Fields!Positiontitle.Value</Value>", rdlc);
                // Ticked, all four in the range are counted.
                Assert.Contains("تعداد افراد 4", Text(Post(b, "btnShow", "chkWoman=on"))); // both sexes
            }
            finally
            {
                Post(titles, null, "hdTitle=6");
            }
            // After the reverting post, column 6 must no longer be checked.
            Assert.Contains("id=6 onclick='CheckSet(6)'", titles.Last.Body);
        }

        [Fact]
        public void ListsEmployeesSavedWithoutSpecialGroup()
        {
            // as EmployeeShow saves an employee while special group 4 is not in use (PARMFILE.GRP4_TIT empty): no group 4, no grade (-1)
            Emp(12505, e => { e.SEC_NO = 1; e.EMP_TYPE = 3; e.POS_NO = 1; e.GRP_NO = 1; e.GRADE_NO = -1; e.GRP4_NO = null; });
            Resp r = Post(Open("/SeldaFen/RepEntekhabiPersonel.aspx"), "btnShow", "txtCardFrom=12505", "txtCardTo=12505");
            Assert.Equal(new[] { "12505" }, Data(r, "AbsentPersonnel").Select(x => x["Emp_No"]));
        }

        [Fact]
        public void PersonnelByAttribute()
        {
            var b = Open("/pwwwwKarRie/ZaltaVelUI/repListPersonnelwithSpecialGroup.aspx");
            // Choosing the radio item posts back; position 125 then lists 12501, 12502 and 12504,
            // without the cut 12503.
            Post(b, "rgrpPersonnelwithSpecialGroup", "rgrpPersonnelwithSpecialGroup=12");
            var rows = Data(Post(b, "btnView", "drpPosition=125"), "EmployeeSection");
            Assert.Equal(new[] { "12501 RepSec", "12502 RepSec", "12504 RepSec" }, rows.Select(r => r["EMP_NO"] + " " + r["TITLE"]));
        }

        [Fact]
        public void WorkGroupPersonnel()
        {
            var b = Open("/NewSeldaFen/ZaltaVelUI/repUnusable/frmrepGroupPersonnelList.aspx");
            // Box finds the checkbox item whose value is group 125.
            var rows = Data(Post(b, "btnView", Filter(12501, 12504), Box(b, "CheckBoxList1", 125)), "EmployeeSection");
            Assert.Equal(new[] { "12501 125 G125", "12502 125 G125", "12504 125 G125" }, rows.Select(r => r["EMP_NO"] + " " + r["Grp_No"] + " " + r["TITLEGrp"]));
        }

        [Fact]
        public void InServiceOnADate()
        {
            // Only this class's 125xx employees are compared, since other rows may share the
            // tables.
            var rows = Data(Post(Open("/Reports/frmListePersonnelShagheldarYekTariekheKhas.aspx"), "btnShow", "dpDate_=1405/03/01"), "AbsentPersonnel");
            Assert.Equal(new[] { "12501 N12501-F12501 T12500", "12502 N12502-F12502 T12500" },
                rows.Where(r => r["Emp_No"].StartsWith("125")).Select(r => r["Emp_No"] + " " + r["FullName"] + " " + r["EmpTypetitle"]));
        }

        [Fact]
        public void TerminatedInAPeriod()
        {
            // The period covers 12503's end date; other employees in it are filtered away.
            var rows = Data(Post(Open("/SeldaFenUI/frmrepIsCut.aspx"), "btnView", "dpDateS=1402/10/01", "dpDateE=1402/10/30"), "EmployeeSection");
            Assert.Equal(new[] { "12503 Moved" }, rows.Where(r => r["EMP_NO"].StartsWith("125")).Select(r => r["EMP_NO"] + " " + r["Cut_Reason"]));
        }

        /// <summary>A report with nobody (or no section) chosen shows the page's message and no report.</summary>
        [Theory]
        [InlineData("/SeldaFen/adm/frmrepKartTradod.aspx", "لطفا حداقل یک نفر انتخاب نمایید")]
        [InlineData("/SeldaFen/frmTradoddarYekRozKhas.aspx", "لطفا ابتدا یک نفر انتخاب نمایید")]
        [InlineData("/SeldaFenUI/Reports/frmrepYearly.aspx", "لطفا حداقل یک نفر انتخاب نمایید")]
        [InlineData("/Code/SeldaFen/repAmareKarkerd.aspx", "لطفا ابتدا یک بخش انتخاب نمایید")]
        public void NobodyChosen(string url, string message)
        {
            var b = Open(url);
            // Pages with a card filter get the range 12990-12999, where no employee is seeded. The
            // section page gets no fields, so no section is ticked.
            Resp r = Post(b, "btnView", b.Last.Body.Contains("txtFrom") ? Filter(12990, 12999) : new string[0]);
            Assert.Contains(message, Text(r));
            // <h4> appears only with a rendered data source, which is what Data looks for.
            Assert.DoesNotContain("<h4>", r.Body);
        }

        /// <summary>A range the wrong way round, or a time with more than 59 minutes, is refused.</summary>
        [Theory]
        [InlineData("/ADMIN/Reports/frmrepKarkardControl.aspx", "txtValS=02000|txtValE=01000", "عدد شروع از عدد پایان باید کوچکتر باشد")]
        [InlineData("/ADMIN/Reports/frmrepKarkardControl.aspx", "txtValS=01:75|txtValE=02:00", "زمان را اشتباه وارد کرده اید")]
        [InlineData("/SeldaFenUI/frmrepKarKardSelection.aspx", "DropDownList1=3|DropDownList2=2|txtYearS=1405|txtYearE=1405", "ماه خاتمه بايد بزرگتر از ماه شروع باشد")]
        [InlineData("/SeldaFenUI/frmrepKarKardSelection.aspx", "txtYearS=1405|txtYearE=1404", "سال خاتمه بايد بزرگتر از سال شروع باشد")]
        [InlineData("/ZaltaVel/SeldaFen/frmChartKarkardMahyaneh.aspx", "txtYearS=1405|txtYearE=1404", "سال شروع می بایست از سال پایان کوچکتر باشد")]
        public void BadRangeRefused(string url, string fields, string message)
        {
            // fields holds several id=value pairs joined by '|'; Post flattens the resulting
            // array.
            Resp r = Post(Open(url), "btnView", Filter(12501, 12502), fields.Split('|'));
            Assert.Contains(message, Text(r));
            Assert.DoesNotContain("<h4>", r.Body);
        }

        /// <summary>Each hour-and-minutes of shortfall worth the given time costs a day of net work.</summary>
        [Fact]
        public void MultiMonthShortfallCostsDays()
        {
            var b = Open("/SeldaFenUI/frmrepKarkardChandMahayePersonnel.aspx");
            // Ticking the box posts back first, so the page handles the tick before the view.
            Post(b, "chboxKasrKar", "chboxKasrKar=on");
            // Month 1 has S_ABS 45, one full 45-minute unit, so it drops a day (21 to 20) and the
            // total goes from 44 to 43; month 2 has no shortfall.
            var rows = Data(Post(b, "btnView", Filter(12501, 12501), "txtYear=1405", "drpSMonth=1", "drpEMonth=2", "txtAlalHesab=0", "txtKasrSaat=45"), "AbsentPersonnel");
            Assert.Equal(new[] { "12501 20 23 43" }, rows.Select(r => string.Join(" ", r["Emp_No"], r["M1"], r["M2"], r["QtyT"])));
        }

        /// <summary>The day's attendance keeps only the kinds chosen: without "absent", the absent employee goes.</summary>
        [Fact]
        public void AttendanceOnADayByKind()
        {
            var b = Open("/SeldaFen/frmTradoddarYekRozKhas.aspx");
            // Posts back to show the kind list; chlIoKind$2=off then removes the unticked kind's
            // field.
            Post(b, "btnIoKind");
            var rows = Data(Post(b, "btnView", Filter(12501, 12502), "DatePicker1=1405/02/02", "chlIoKind$2=off"), "TradodDarYekRozKhas");
            Assert.Equal(new[] { "12501" }, rows.Select(r => r["Emp_No"]));
        }

        /// <summary>
        /// Reference rows are created only when missing, so reruns reuse them. Emp always recreates
        /// the employees and deletes their punches and work rows first, so the inserts below never
        /// duplicate.
        /// </summary>
        static void Setup()
        {
            if (!p.SECTION_GetAllBySec_No("12500").Any())
                p.SectionInsert(new SECTION { SEC_NO = 12500, TITLE = "RepSec", S_FDate = "", S_TDate = "" });
            if (p.GetEmpTypeData(12500) == null)
                p.EmpType_Insert(new EmpType { Emptype_no = 12500, title = "T12500" });
            if (p.GetGroupByID(125) == null)
                p.GroupInsert(new GROUP { GRP_NO = 125, TITLE = "G125", NBAT_DIF = false, FARD_ABS_T = false, BAIN_ESTEH = false, fard_absnt = false, MOR_KASR = 1, EZ_TYPE = 0, MAZAD_TIME = 0, DATE_ = 0 });
            if (p.GetShiftByShiftNo(125) == null)
                p.ShiftInsert(new SHIFT
                {
                    SHIFT_NO = 125, TITLE = "S125", SHIFT_ID = "", SHIFT_TYPE = 1, START_TIME = 800, END_TIME = 1600, SHIF_TIME = 800, DELAY_TIME = 0, HUR_TIME = 0,
                    S2_TIME = 800, E2_TIME = 1600, END5_TIME = 1200, HOLID_TIME = 0, MAX_OVER = 400, MaxAFTER_MOJ = 400, KASR_GH = 0, KASR_BIM = 0, KASR_B_H = 0,
                    RAMEZAN_S = 0, RAMEZAN_T = 0, RAMEZAN_E5 = 0, TIME1_S = 0, TIME1_E = 0,
                });
            // Builds group 125's shift calendar for 1405 unless month 2 already has one.
            if (p.GetGrpShiftCurrent(1405, 2, 125) == null)
                p.InsertShiftsForYear(1405, 125, 125, null, false);
            if (p.GetPOSITIONData(125) == null)
                p.Position_Insert(125, "P125");
            if (p.GetGradeByID(125) == null)
                p.GRADE_Insert(new GRADE { GRADE_NO = 125, TITLE = "GR125" });
            if (!p.SPECIAL_GRP_GetAll().Any(g => g.spgrp_no == 125))
                p.SPECIAL_GRP_Insert(125, "SG125");
            Emp(12501);
            Emp(12502, e => e.SEX = false);
            Emp(12503, e => { e.IsCut = true; e.END_DATE = new DateTime(2024, 1, 1); e.CUT_REASON = "Moved"; });
            Emp(12504, e => e.EMP_DATE = new DateTime(2026, 6, 1));
            // Two punch pairs: day 0 from 800 to 1600 and day 1 from 830 to 1700, offset from
            // Month2.
            foreach (var (day, time) in new[] { (0, 800), (0, 1600), (1, 830), (1, 1700) })
                p.DataFile_InsertWithException(new DataFile { EMP_NO = 12501, DATE_ = Month2 + day, TIME_ = (short)time, STATUS = 0, Clock_No = 0 });
            using (var dc = SiteHost.Db())
            {
                // Work-time rows go in through the data context, not the provider.
                dc.KARKERDs.InsertAllOnSubmit(new[]
                {
                    Work(12501, 1, k => { k.D3 = 2; k.D5 = 57; k.ADI = 20; k.NAKHALES = 22; k.KHALES = 16000; k.EZ_PAY = 1030; k.ABS_DAYS = 1; k.R_ESTH = 2; k.S_ABS = 45; k.K_MAM_1 = 1; }),
                    Work(12501, 2, k => { k.ADI = 21; k.NAKHALES = 23; k.KHALES = 17000; k.EZ_PAY = 500; k.R_ESTH = 1; }),
                    Work(12502, 2, k => { k.ADI = 19; k.NAKHALES = 22; k.KHALES = 15000; k.EZ_PAY = 2000; k.ABS_DAYS = 2; k.R_BIM = 1; k.K_MAM_2 = 1; }),
                });
                dc.SubmitChanges();
            }
        }

        /// <summary>Employee no of section 12500, group 125 and type 12500, made afresh with no records.</summary>
        static EMPLOYEE Emp(double no, Action<EMPLOYEE> change = null)
        {
            // Clearing the employee's clock and work-time rows leaves only what Setup adds
            // afterwards.
            using (var dc = SiteHost.Db())
            {
                dc.ExecuteCommand("DELETE FROM EMPLOYEE WHERE EMP_NO = {0}", no);
                dc.ExecuteCommand("DELETE FROM DataFile WHERE EMP_NO = {0}", no);
                dc.ExecuteCommand("DELETE FROM KARKERD WHERE EMP_NO = {0}", no);
            }
            // PERS_NO is the card number plus 100000 (12501 gives 112501), the same offset Work
            // uses.
            var e = SiteHost.Employee(no, x => { x.PERS_NO = no + 100000; x.SEC_NO = 12500; x.EMP_TYPE = 12500; x.GRADE_NO = 125; x.POS_NO = 125; x.GRP4_NO = 125; x.GRP_NO = 125; });
            // change runs before the insert, so it overrides these defaults.
            change?.Invoke(e);
            p.EMPLOYEE_Insert(e, true);
            return e;
        }

        static void Settings(Action<PARMFILE> change)
        {
            using (var dc = SiteHost.Db())
            {
                // Edits the first PARMFILE row and saves it at once.
                change(dc.PARMFILEs.First());
                dc.SubmitChanges();
            }
        }

        /// <summary>A KARKERD row of 1405 whose numbers not set are 0, as spInsUdpKarkerd writes them.</summary>
        static KARKERD Work(double emp, short month, Action<KARKERD> set)
        {
            // Each writable nullable property still null, except bool ones, becomes 0 of its
            // underlying type (a short? gets (short)0). Then set overrides what the test needs.
            var k = new KARKERD { EMP_NO = emp, YEAR_ = 1405, MONTH_ = month, PERS_NO = emp + 100000, Sec_No = 12500 };
            foreach (var prop in typeof(KARKERD).GetProperties())
                if (prop.CanWrite && prop.GetValue(k) == null && Nullable.GetUnderlyingType(prop.PropertyType) is Type t && t != typeof(bool))
                    prop.SetValue(k, Convert.ChangeType(0, t));
            set(k);
            return k;
        }

        /// <summary>The field that checks the item value of the CheckBoxList id.</summary>
        internal static string Box(Browser b, string id, double value)
        {
            // Matches the item named ...$id$n whose value is value; "...$CheckBoxList1$0" with
            // value 125 gives "CheckBoxList1$0=125", which Post expands back to the full name.
            var m = Regex.Match(b.Last.Body, "name=\"[^\"]*\\$(" + id + "\\$\\d+)\" value=\"" + value + "\"");
            Assert.True(m.Success, "no item " + value + " in " + id);
            return m.Groups[1].Value + "=" + value;
        }

        /// <summary>The name of the field id in the row of the grid whose cell is text.</summary>
        static string Row(Resp r, string text, string id)
        {
            // The tempered pattern keeps the match inside one <tr>. The second match returns the
            // field name from the row's own prefix on, e.g. "ctl03$chkSelected".
            var row = Regex.Match(r.Body, "<tr[^>]*>((?!</tr>).)*<td>" + text + "</td>((?!</tr>).)*</tr>", RegexOptions.Singleline);
            Assert.True(row.Success, "no row " + text);
            return Regex.Match(row.Value, "name=\"[^\"]*\\$([^\"$]*\\$" + id + ")\"").Groups[1].Value;
        }

        static string Label(Resp r, string id)
        {
            // Takes the text of the element whose id ends in _id, decoded; a missing id gives an
            // empty string.
            return HttpUtility.HtmlDecode(Regex.Match(r.Body, "id=\"[^\"]*_" + id + "\"[^>]*>([^<]*)<").Groups[1].Value);
        }

        /// <summary>UcFilterMain's fields choosing the card numbers from..to.</summary>
        static string[] Filter(double from, double to)
        {
            // rdbPeriod picks the card-number range mode of the filter control.
            return new[] { "UcFilterMainSelect=rdbPeriod", "txtFrom=" + from, "txtTo=" + to };
        }

        /// <summary>The rows of the report's data source name, as the ReportViewer stand-in shows them: column -> text.</summary>
        static List<Dictionary<string, string>> Data(Resp r, string name)
        {
            // Each data source is rendered as an <h4> with its name followed by a table whose
            // first row holds the column names.
            var table = Regex.Match(r.Body, "<h4>\\s*" + name + "\\s*</h4>\\s*<table[^>]*>(.*?)</table>", RegexOptions.Singleline);
            Assert.True(table.Success, "no data source " + name + "\n" + Text(r));
            var rows = Regex.Matches(table.Groups[1].Value, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(m => Regex.Matches(m.Groups[1].Value, "<t[hd]>\\s*(.*?)\\s*</t[hd]>", RegexOptions.Singleline).Cast<Match>().Select(c => HttpUtility.HtmlDecode(c.Groups[1].Value)).ToList()).ToList();
            // Each later row maps column name to cell text; a row with fewer cells than the header
            // throws.
            return rows.Skip(1).Select(c => rows[0].Select((h, i) => new { h, v = c[i] }).ToDictionary(x => x.h, x => x.v)).ToList();
        }

        /// <summary>The value of the report parameter name.</summary>
        static string Parameter(Resp r, string name)
        {
            // Parameters are rendered as a name cell followed by a value cell.
            var m = Regex.Match(r.Body, "<td>\\s*" + name + "\\s*</td>\\s*<td>\\s*([^<]*?)\\s*</td>");
            Assert.True(m.Success, "no parameter " + name);
            return HttpUtility.HtmlDecode(m.Groups[1].Value);
        }

        /// <summary>Opens url as admin; the main menu links it.</summary>
        Browser Open(string url, bool menu = true)
        {
            var b = new Browser(site, "admin");
            // With menu true, the admin home page must hold a link to exactly this URL.
            Assert.True(!menu || b.Get("/Default.aspx").Body.Contains("<a href=\"" + url + "\">"), url + " is not in the menu");
            Resp r = b.Get(url);
            // Error pages can come with status 200, so the body is checked as well.
            Assert.True(r.Status == 200 && !Regex.IsMatch(r.Body, @"Server Error|\wException\b"), url + ": " + r + "\n" + Text(r));
            return b;
        }

        /// <summary>
        /// Posts the page back as a browser does: every enabled field with its value, the given id=value fields set (an id is
        /// the end of the field's name) and the button pressed.
        /// </summary>
        static Resp Post(Browser b, string button, params object[] fields)
        {
            // Field names are resolved against the page last loaded, before this post replaces it.
            string html = b.Last.Body;
            var form = b.Form();
            // Arguments may be strings or string arrays (Filter, split fields); both flatten to
            // id=value strings.
            foreach (string f in fields.SelectMany(f => f as string[] ?? new[] { (string)f }))
            {
                // The value is everything after the first '=', so it may itself contain '='.
                string name = Name(html, f.Substring(0, f.IndexOf('='))), value = f.Substring(f.IndexOf('=') + 1);
                // "off" drops the field, as a browser omits an unticked box.
                if (value == "off")
                    form.Remove(name);
                else
                    form[name] = value;
            }
            string target = button == null ? null : Name(html, button);
            // A submit button is sent by name with a value; any other control fires through
            // __EVENTTARGET. With no button, the pattern looks for a newline no name holds, so
            // neither branch applies.
            if (Regex.IsMatch(html, "type=\"submit\"[^>]*name=\"" + Regex.Escape(target ?? "\n") + "\""))
                form[target] = "x";
            else if (target != null)
                form["__EVENTTARGET"] = target;
            Resp r = b.PostBack(form.Select(kv => kv.Key + "=" + kv.Value).ToArray());
            Assert.False(r.Status >= 500 || Regex.IsMatch(r.Body, @"Server Error|\wException\b"), r + "\n" + Text(r));
            return r;
        }

        static string Name(string html, string id)
        {
            // The optional prefix up to a '$' lets a short id match a full container name, e.g.
            // "btnView" matches "ctl00$CpBody$btnView"; the first match wins.
            var m = Regex.Match(html, "name=\"((?:[^\"]*\\$)?" + Regex.Escape(id) + ")\"");
            Assert.True(m.Success, "no field " + id);
            return m.Groups[1].Value;
        }

        static string Text(Resp r)
        {
            // Drops scripts, styles and tags, decodes entities and collapses whitespace; at most
            // 3000 characters are kept for failure messages.
            string text = Regex.Replace(HttpUtility.HtmlDecode(Regex.Replace(r.Body, "<script.*?</script>|<style.*?</style>|<[^>]*>", " ", RegexOptions.Singleline)), "\\s+", " ").Trim();
            return text.Length > 3000 ? text.Substring(0, 3000) : text;
        }
    }
}
