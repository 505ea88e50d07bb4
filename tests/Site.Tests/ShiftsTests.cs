/*
 * Drives the site's shift, work-group, calendar, manual work-time and attendance-card pages as a
 * browser would, then checks the outcome either in the database through CoreProvider or in the
 * returned HTML, which is read with regular expressions. Open starts a fresh Browser session and
 * GETs a page. Post and Click then replay that page's form with changed fields, so they need an
 * Open first and always act on the browser's last response. Check runs on every response and fails
 * the test on a server error or a redirect to access denied. Fixture rows are inserted only when
 * missing, and tests that alter shared settings restore them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Core;
using Xunit;
using Xunit.Abstractions;

namespace Site.Tests
{
    /// <summary>Shifts, work groups, calendars and attendance records, through the site; keys 900-999 (shifts), 9000-9999.</summary>
    [Collection("Site")]
    public class ShiftsTests
    {
        private readonly SiteHost site;
        private readonly ITestOutputHelper output;
        /// <summary>
        /// Talks to the database directly, apart from the site, to set up data and to verify what
        /// the pages saved.
        /// </summary>
        private readonly CoreProvider core = new CoreProvider();

        public ShiftsTests(SiteHost site, ITestOutputHelper output)
        {
            this.site = site;
            this.output = output;
        }

        [Fact]
        public void DefineShift()
        {
            // Times are typed as hh:mm and stored as hhmm numbers, so 07:30 is saved as 730.
            var b = Open("/BraroNia/Kara/frmShifts.aspx");
            Post(b, "btnNew=x");
            Post(b, "txtshftNo=901", "txtshftName=Shift901", "txtshftTitle=S901", "txtStartTime=07:30", "txtEndTime=15:30", "txtShift5=05:30", "btnSave=x");
            var s = core.GetShiftByShiftNo(901);
            // Thursday's end: start plus the Thursday length
            Assert.Equal(new short?[] { 730, 1530, 800, 1300 }, new[] { s.START_TIME, s.END_TIME, s.SHIF_TIME, s.END5_TIME });
            // opened for editing it shows that length, and a length typed there is saved as on insert
            Post(b, "__EVENTTARGET=" + Regex.Match(b.Last.Body, @"__doPostBack\(&#39;([^&]*\$btnEdit)&#39;(?:(?!</tr>).)*<td>901</td>", RegexOptions.Singleline).Groups[1].Value);
            // The editor shows the stored Thursday end, 1300, as a length again: 1300 minus the
            // 730 start gives 05:30.
            Assert.Equal("05:30", Value(b, "txtShift5"));
            // A new length of 05:00 is added to the 730 start, which gives the 1230 checked next.
            Post(b, "txtShift5=05:00", "btnSave=x");
            Assert.Equal((short?)1230, core.GetShiftByShiftNo(901).END5_TIME);
        }

        [Fact]
        public void DefineGroup()
        {
            var b = Open("/Forms/frmGroups.aspx");
            Post(b, "btnNew=x");
            // The new group's number is read from the label the page fills in on btnNew; no number
            // is chosen by the test.
            short no = short.Parse(Label(b, "lblGroupNo"));
            Post(b, "txtGrup=Group9", "chkTaradodnaghes=on", "MorKasr=rdSabet", "txtKasr=01:30", "EzType=rdMazad", "txtMazad=010:00", "btnSave=x");
            var g = core.GetGroupByID(no);
            // The typed times come back as hhmm numbers: 01:30 gives 130, and 010:00 gives 1000.0.
            Assert.Equal(new object[] { "Group9", true, false, (short)3, (short)130, (short)1, 1000.0 },
                new object[] { g.TITLE, g.FARD_ABS_T, g.NBAT_DIF, g.MOR_KASR, g.KASR_ESTH, g.EZ_TYPE, g.MAZAD_TIME });
        }

        [Fact]
        public void GroupRotationSheet()
        {
            Group(9003);
            var b = Open("/SeldaFen/frmGroupCircular.aspx");
            Post(b, "__EVENTTARGET=drpGroup", "drpGroup=9003");
            // Posting the period field causes a postback that builds a grid with two rows. The
            // next post fills that grid, so the two posts must stay in this order.
            Post(b, "__EVENTTARGET=txtCerculationPeriod", "DateStartDate=1405/01/01", "txtCerculationPeriod=2");
            Post(b, "txtShiftR1C1=1", "txtShiftR2C1=50", "RadioButtonListMain=2", "btnOK=x");
            var month = core.GetGrpShiftCurrent(1405, 1, 9003);
            // With a two-day period, the shifts 1 and 50 alternate through the month: 1, 50, 1,
            // 50.
            Assert.Equal(new short?[] { 1, 50, 1, 50 }, new[] { month.GrpShift_Day1, month.GrpShift_Day2, month.GrpShift_Day3, month.GrpShift_Day4 });
            Assert.Equal(new short?[] { 2, 2 }, new[] { core.GetGroupByID(9003).P_DAYS, core.GetGroupByID(9003).P_TAT });
            // reopened, the sheet shows the holiday choice saved ("not applied")
            b = Open("/SeldaFen/frmGroupCircular.aspx");
            Post(b, "__EVENTTARGET=drpGroup", "drpGroup=9003");
            // A fresh browser is used, so this reads the saved state and not the earlier form.
            Assert.Matches("RadioButtonListMain\" value=\"2\" checked", b.Last.Body);
        }

        [Fact]
        public void MoveEmployeeToGroup()
        {
            Group(9004);
            Employee(9004);
            var b = Open("/IsSelf/Jabejaii.aspx");
            Post(b, "__EVENTTARGET=txtEmpNo", "txtEmpNo=9004");
            Assert.Contains("Emp9004", Label(b, "lblName"));
            Post(b, "drpGroups=9004", "DatePickerStart=1405/02/01", "btnOk=x");
            // The result of Open is not kept; the page is reached through the last field, which
            // Open sets. CurrentIndex 14 sets the return to group 1 on the fourteenth day after
            // 1405/02/01, which is 1405/02/15.
            Open("/IsSelfGroupAndSalary/JabejaiiTaradod.aspx?EmpNo=9004&CurrentIndex=14&Sdate=" + Common.csFunctions.PersianToGregorianDouble("1405/02/01"));
            Post(last, "drpGroups=1", "txtDuration=0", "btnOk=x");
            // Choosing the by-duration kind makes the page add the return move itself: 1405/03/01
            // plus 10 days gives 1405/03/11 in group 1.
            Post(b, "__EVENTTARGET=rdBemodat", "Kind=rdBemodat");
            Post(b, "drpGroups=9004", "DatePickerStart=1405/03/01", "txtDuration=10", "btnOk=x");
            Assert.Equal(new[] { "1405/02/01:9004", "1405/02/15:1", "1405/03/01:9004", "1405/03/11:1" }, Moves(9004));
            b = Open("/IsSelf/JabejaiiAfradDarYekGroheKhas.aspx");
            using (var dc = SiteHost.Db())
            {
                // The search page looks up by personnel number, so one is set in the database so
                // that 9004 can be found by 19004.
                dc.EMPLOYEEs.Single(e => e.EMP_NO == 9004).PERS_NO = 19004;
                dc.SubmitChanges();
            }
            Assert.Contains("1405-03-11", Post(b, "txtPersNo=19004", "UCSearch1$btnOk=x").Body);
            // Deletes only the move shown in the row dated 1405-03-11, which leaves three of the
            // four moves.
            Click(b, "btnDelete", "", "1405-03-11");
            Assert.Equal(3, Moves(9004).Length);
        }

        [Fact]
        public void OfficialCalendar()
        {
            var b = Open("/GalveTro/SeldaFen/OfficialCalender.aspx");
            // Edit$11 opens the twelfth grid row, month 12 (Esfand), which is the month the
            // asserts and the cleanup use.
            Click(b, "GridView1", "Edit$11");
            // Takes the name of the 20th text input in the edited row (index 19). The pattern has
            // two alternatives so it matches whether name comes before or after type.
            string day20 = Regex.Matches(b.Last.Body, "<input[^>]*name=\"([^\"]*GridView1[^\"]*)\"[^>]*type=\"text\"|<input[^>]*type=\"text\"[^>]*name=\"([^\"]*GridView1[^\"]*)\"")
                .Cast<Match>().Select(m => m.Groups[1].Value + m.Groups[2].Value).ElementAt(19);
            try
            {
                Click(b, "Update", "", null, day20 + "=2");
                Assert.Equal(2, core.GetCalenData(1405, 12, 20));
                Assert.Contains("<td class=\"Holiday\">20</td>", b.Last.Body);
            }
            finally
            {
                // Puts day 20 of Esfand 1405 back to 1 even when an assert fails, because the
                // calendar is shared by other tests (Staff builds its year of shifts from it).
                var esfand = core.GetCalenByMountYear(12, 1405);
                esfand.D20 = 1;
                core.CalenUpdate(esfand);
            }
        }

        [Fact]
        public void ShiftSheets()
        {
            // an own-calendar employee (their group's rotation until then) saves their first month of shifts on the attendance card
            Staff(9006, true);
            var b = Open("/ReportsForm/EmployeeTaradod.aspx?EmpID=9006&Mount=2");
            // The grid rows are numbered from ctl02, so ctl02 is day 1 and ctl03 is day 2. These
            // match D1 = 1 and D2 = 50 in the report below.
            Post(b, "ctl02$hdShift=1", "ctl03$hdShift=50", "btnSave=x");
            b = Open("/WEB/SeldaFen/frmMonthlyTimeShift.aspx");
            // DropDownList1=2 selects month 2, the same month the card above saved.
            Post(b, "DropDownList1=2", "chboxfillData=on", ReportsTests.Box(b, "CheckBoxList1", 1), "btnView=x");
            var row = ReportRow(b, "9006");
            Assert.Equal(new[] { "Emp9006-Fam9006", "1", "50" }, new[] { row["FullName"], row["D1"], row["D2"] });
            b = Open("/SeldaFenUI/Reports/frmrepWeeklyTimeShift.aspx");
            Post(b, ReportsTests.Box(b, "CheckBoxList1", 1), "btnView=x");
            Assert.Equal("Emp9006-Fam9006", ReportRow(b, "9006")["FullName"]);
            b = Open("/SeldaFenUI/UserMangement/repEmptyShift.aspx");
            Assert.Contains("repPrintemptyTimeShift.rdlc", b.Last.Body);
        }

        [Fact]
        public void AttendanceCard()
        {
            Staff(9010);
            var b = Open("/ReportsForm/EmployeeTaradodSearch.aspx?Mount=2");
            Post(b, "txtEmpNo=9010", "btnOk=x");
            // The href is HTML-decoded so that &amp; between the query parameters becomes &.
            string card = HttpUtility.HtmlDecode(Regex.Match(b.Last.Body, "href=\"(EmployeeTaradod.aspx\\?EmpID=9010[^\"]*)\"").Groups[1].Value);
            Assert.Equal("EmployeeTaradod.aspx?EmpID=9010&Mount=2", card);
            double d = Common.csFunctions.PersianToGregorianDouble("1405/02/01");
            // Punches go on days d+1 and d+2, so the card shows them in rows ctl03 and ctl04. Row
            // ctlNN holds day d + (NN - 2).
            core.DataFile_Insert(new DataFile { EMP_NO = 9010, DATE_ = d + 1, TIME_ = 1600, Clock_No = 1 });
            core.DataFile_Insert(new DataFile { EMP_NO = 9010, DATE_ = d + 2, TIME_ = 1700, Clock_No = 1 });
            Check(b, b.Get("/ReportsForm/" + card));
            Assert.Equal(new[] { d.ToString(), "16:00", "17:00" }, new[] { Value(b, "hdSDate"), Value(b, "ctl03$txtInput1"), Value(b, "ctl04$txtInput1") });
            // This post adds 07:30 on day d, changes 16:00 to 16:15 on d+1, clears 17:00 on d+2,
            // and sets daily codes on d+3 (ctl05) and d+5 (ctl07).
            Post(b, "ctl02$txtInput1=07:30", "ctl03$txtInput1=16:15", "ctl04$txtInput1=", "ctl05$hdlblDailyNew=57", "ctl07$hdlblDailyNew=53", "btnSave=x");
            // After saving, only the added and changed punches remain, both marked modified. The
            // cleared d+2 punch is gone.
            Assert.Equal(new[] { d + ":730:True", d + 1 + ":1615:True" },
                core.GetDataFileDataByEmpNo(9010, d, d + 5).Select(f => f.DATE_ + ":" + f.TIME_ + ":" + f.MODIFY).ToArray());
            Assert.Equal(new short?[] { 57, 53 }, new[] { core.Mor_Mam_GetByEmpNoSDateEDate(9010, d + 3, d + 3).TYP, core.Mor_Mam_GetByEmpNoSDateEDate(9010, d + 5, d + 5).TYP });
            // The save answers with a redirect, which is followed by hand to reach the reloaded
            // card.
            Check(b, b.Get(b.Last.Header("Location")));
            string history = Regex.Match(HttpUtility.HtmlDecode(b.Last.Body), "ShowForm\\(\"\\.\\.(/WebApplication/TaradodHistory.aspx[^\"]*Index=1)\"").Groups[1].Value;
            Assert.Equal("/WebApplication/TaradodHistory.aspx?EmpNo=9010&DateIo=" + d + "&Index=1", history);
            // One change record per day, in the form opration:added:omitted. Day d is an add (1,
            // 730, 0), d+1 a change (3, 1615 in place of 1600), and d+2 a removal (2, 0, 1700).
            Assert.Equal(new[] { "1:730:0", "3:1615:1600", "2:0:1700" }, Enumerable.Range(0, 3).SelectMany(i => core.GetUserChangeTradods("9010", d + i))
                .Select(c => c.Opration + ":" + c.Time_Add + ":" + c.Time_Omit).ToArray());
            Assert.Contains("<td>admin</td>", Open(history).Last.Body);
        }

        [Fact]
        public void ManualWorkTime()
        {
            Employee(9020, fix: 2);
            Employee(9021, fix: 2);
            // Removes any month left over from an earlier run for 9021, so the copy below is what
            // creates it.
            if (core.GetHANDWORKData(9021, 2, 1405) != null)
                core.DelHandwork(9021, 2, 1405);
            var b = Open("/KARKARD/KarkardeDastiInput.aspx");
            Post(b, "txtYear=1405", "drpMounth=2", "txtpersNo=9020", "btnShow=x");
            Assert.Equal("Fam9020 Emp9020", Label(b, "lblEmpName"));
            Post(b, "txtGhaybateRozaneh=2", "txtEzafeKari=010:30", "txtTedadNahar=20", "btnSave=x");
            var hw = core.GetHANDWORKData(9020, 2, 1405);
            // The typed 010:30 is stored as 1030.
            Assert.Equal(new double?[] { 2, 1030, 20, 21240 }, new double?[] { hw.ABS_DAYS, hw.EZAFE1, hw.LUNCH, hw.ADI });
            Post(b, "btnCopy=x");
            Assert.Equal(1030, core.GetHANDWORKData(9021, 2, 1405).EZAFE1);
            Post(b, "btnDel=x");
            Assert.Null(core.GetHANDWORKData(9020, 2, 1405));
            Assert.Contains("okClick(9020)", Open("/KARKARD/HandworkSearch.aspx").Last.Body);
            Assert.Contains("okClick(9021)", Open("/KARKARD/KarkardDastiListCurrentMount.aspx?Mount=2&Year=1405").Last.Body);
            // The hidden fields reload the entry of employee 9021 without typing its number, which
            // shows the copied month.
            Post(b, "hdEmp_No=9021", "hdSearch=1");
            Assert.Equal(new[] { "Fam9021 Emp9021", "010:30" }, new[] { Label(b, "lblEmpName"), Value(b, "txtEzafeKari") });
        }

        [Fact]
        public void ExportClockRecords()
        {
            // The first record has STATUS 1 and is not modified; the second is modified with
            // STATUS 0. In the export these show as the fourth field 000/001 and the last field
            // 1/0.
            core.DataFile_Insert(new DataFile { EMP_NO = 9030, DATE_ = Common.csFunctions.PersianToGregorianDouble("1405/10/05"), TIME_ = 745, STATUS = 1, Clock_No = 2 });
            core.DataFile_Insert(new DataFile { EMP_NO = 9030, DATE_ = Common.csFunctions.PersianToGregorianDouble("1405/10/06"), TIME_ = 1610, MODIFY = true, Clock_No = 2 });
            var b = Open("/Poshtibany/InOutConvert.aspx");
            Post(b, "DatePickerStart=1405/10/05", "DatePickerEnd=1405/10/06", "txtSeperator=;", "btnOk=x");
            // Each line is the employee number padded to six digits, the Persian date as yyyymmdd,
            // the time as hh:mm, then the two flag fields and the clock number 02. Lines are
            // separated by "\n\r".
            Assert.Contains("009030;14051005;07:45;000;02;1\n\r009030;14051006;16:10;001;02;0", HttpUtility.HtmlDecode(Regex.Match(b.Last.Body, "<textarea[^>]*>(.*?)</textarea>", RegexOptions.Singleline).Groups[1].Value));
            Post(b, "btnExportToExcel=x");
            Post(b, "btnExell=x");
            Assert.Equal("attachment; filename=InOut.xls", b.Last.Header("content-disposition"));
            // Whitespace is stripped from the page before matching, so the row is compared cell by
            // cell without layout spacing.
            Assert.Contains("<td>9030</td><td>1405/10/06</td><td>16:10</td><td>بله</td><td>2</td><td>0</td>", Regex.Replace(b.Last.Body, "\\s+", ""));
        }

        /// <summary>A shift that ends before it starts ends the next day; shift numbers stop at 999.</summary>
        [Theory]
        [InlineData(902, "22:00", "06:00", (short)3000)]
        [InlineData(1000, "07:30", "15:30", null)]
        public void ShiftRules(short no, string start, string end, short? endTime)
        {
            var b = Open("/BraroNia/Kara/frmShifts.aspx");
            Post(b, "btnNew=x");
            Post(b, "txtshftNo=" + no, "txtshftName=Shift" + no, "txtshftTitle=S" + no, "txtStartTime=" + start, "txtEndTime=" + end, "btnSave=x");
            // Night case: 06:00 the next day is stored as 2400 + 600 = 3000. For number 1000
            // nothing is saved, so the lookup gives null.
            Assert.Equal(endTime, core.GetShiftByShiftNo(no)?.END_TIME);
            if (endTime == null)
                Assert.Equal("شیفت بزرگتر از 999 قابل ثبت نمیباشد", Label(b, "lblMsg"));
        }

        /// <summary>A night shift's length, typed or worked out, is the span across midnight.</summary>
        [Fact]
        public void NightShiftLengthSpansMidnight()
        {
            var b = Open("/BraroNia/Kara/frmShifts.aspx");
            Post(b, "btnNew=x");
            Post(b, "txtshftNo=903", "txtshftName=Shift903", "txtshftTitle=S903", "txtStartTime=22:00", "txtEndTime=06:00", "txtShiftTime=08:00", "btnSave=x");
            // 22:00 to 06:00 spans 2 hours before midnight and 6 after, which gives 800.
            Assert.Equal((short?)800, core.GetShiftByShiftNo(903)?.SHIF_TIME);
        }

        [Theory]
        [InlineData("", "1405/05/01", "", "تداخل با رکورد دارد لطفا رکورد موجود  را ابتدا حذف کنید")]
        [InlineData("rdBemodat", "1405/05/10", "", "لطفا مدت را وارد کنید")]
        [InlineData("rdBemodat", "1405/05/01", "9", "تداخل")]
        public void MoveRules(string kind, string date, string duration, string message)
        {
            Group(9041);
            Employee(9041);
            // The two moves, to group 9041 on 1405/05/01 and back to group 1 on 1405/05/10, are
            // seeded only once, since the theory's cases share the database.
            if (Moves(9041).Length == 0)
            {
                core.EmpGrpInsert(9041, Common.csFunctions.PersianToGregorianDouble("1405/05/01"), 9041, null);
                core.EmpGrpInsert(9041, Common.csFunctions.PersianToGregorianDouble("1405/05/10"), 1, 9041);
            }
            var b = Open("/IsSelf/Jabejaii.aspx");
            Post(b, "__EVENTTARGET=txtEmpNo", "txtEmpNo=9041");
            var fields = new List<string> { "drpGroups=1", "DatePickerStart=" + date, "btnOk=x" };
            // An empty kind posts a plain move; otherwise the kind's radio postback must run first
            // so the duration field is in the form.
            if (kind != "")
            {
                Post(b, "__EVENTTARGET=" + kind, "Kind=" + kind);
                fields.Add("txtDuration=" + duration);
            }
            Post(b, fields.ToArray());
            Assert.Equal(message, Label(b, "lblMsg"));
            // Every case is refused, and the two seeded moves must stay exactly as they were.
            Assert.Equal(new[] { "1405/05/01:9041", "1405/05/10:1" }, Moves(9041));
        }

        [Fact]
        public void GroupInUseIsKept()
        {
            Group(9042);
            // Employee 9042 belongs to group 9042, which is what makes the delete refuse.
            Employee(9042, 9042);
            var b = Open("/Forms/frmGroups.aspx");
            Post(b, "__EVENTTARGET=drpGroups", "drpGroups=9042");
            Post(b, "btnDel=x");
            Assert.Equal("از این گروه در مشخصات پرسنلی استفاده شده و شما مجاز به حذف آن نمیباشید", Label(b, "lblMsg"));
            Assert.NotNull(core.GetGroupByID(9042));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        [InlineData(5)]
        public void TraverseToNext(int by)
        {
            Staff(9050);
            // Employee 9051 shares group 9050 with 9050, so it is the one btnNext moves to for
            // each traverse kind.
            Employee(9051, 9050);
            var b = Open("/ReportsForm/EmployeeTaradod.aspx?EmpID=9050&Mount=2");
            Post(b, "radioTraverse=" + by, "btnNext=x");
            Assert.Equal("/ReportsForm/EmployeeTaradod.aspx?EmpID=9051&Mount=2&TraverseType=" + by, b.Last.Header("Location"));
        }

        /// <summary>A user of section 1 with write access to the card: a month InvalidMonthToEdit months back is read-only, an employee of another section is not shown.</summary>
        [Fact]
        public void LockedMonthAndOtherSection()
        {
            Staff(9052);
            Employee(9053, sec: 2);
            // The user and its rights are created only once, with group "1;" and two access codes
            // of kind 2.
            if (core.Get_UserByID("u9052") == null)
            {
                core.UserInsert(new User { USERS_ID = "u9052", USERS_PASSWORD = "-", USERS_NAME = "u9052" });
                core.USRGRP_Insert("u9052", "1;");
                foreach (string code in new[] { "ACN18", "N2" })
                    core.UserAOPRInsert(new UserAOPR { USRAOPR_USER = "u9052", USRAOPR_CODE = code, USRAOPR_ACKind = 2 });
            }
            LockMonths(1);
            try
            {
                // The expected lock is worked out from today's date, so the asserts hold whichever
                // month the test runs in.
                bool locked = Common.csFunctions.GetDateItem(DateTime.Now.ToOADate(), 1) > 1;
                var b = Open("/ReportsForm/EmployeeTaradod.aspx?EmpID=9052&Mount=1", "u9052");
                Assert.Equal(new[] { locked, locked }, new[] { Browser.Attr(Tag(b, "btnSave"), "disabled") != null, Browser.Attr(Tag(b, "ctl02$txtInput1"), "readonly") != null });
                // The same card opened as admin keeps save enabled, so the lock above depends on
                // the user.
                Assert.Null(Browser.Attr(Tag(Open("/ReportsForm/EmployeeTaradod.aspx?EmpID=9052&Mount=1"), "btnSave"), "disabled"));
                b = Open("/ReportsForm/EmployeeTaradod.aspx?EmpID=9053&Mount=1", "u9052");
                Assert.Equal("شما به اطلاعات این کاربر دسترسی ندارید", Label(b, "UcMessageBox1"));
                // No input rows are rendered for an employee outside the user's section.
                Assert.DoesNotContain("txtInput1", b.Last.Body);
            }
            finally
            {
                // Resets the setting to 0 even when an assert fails, so the other card tests are
                // not locked.
                LockMonths(0);
            }
        }

        /// <summary>
        /// Writes InvalidMonthToEdit on the first PARMFILE row, the only row this code touches.
        /// </summary>
        static void LockMonths(int months)
        {
            using (var db = SiteHost.Db())
            {
                db.PARMFILEs.First().InvalidMonthToEdit = months;
                db.SubmitChanges();
            }
        }

        [Theory]
        [InlineData("", "", "btnShow", "شماره پرسنلی با فرمت صحیح وارد شود")]
        [InlineData("9022", "txtBimaryTime=7:2x", "btnSave", "لطفا مقادیر درست را وارد کنید")]
        [InlineData("9022", "txtBimary=20", "btnSave", "تعداد روزهای مجوزهای روزانه از روزهای ماه بیشتر است")]
        [InlineData("9022", "", "btnCopy", "هیچ اطلاعاتی یافت نشد")]
        public void Rules(string emp, string field, string button, string message)
        {
            Employee(9022, fix: 2);
            var b = Open("/KARKARD/KarkardeDastiInput.aspx");
            Post(b, "txtYear=1405", "drpMounth=2", "txtpersNo=" + emp, "btnShow=x");
            if (button != "btnShow")
                Post(b, new[] { "txtGhaybateRozaneh=15", field, button + "=x" }.Where(f => f != "").ToArray());
            // Depending on the case, the message is in either lblMsg or lblMessage, so both are
            // accepted.
            Assert.Contains(message, new[] { Label(b, "lblMsg"), Label(b, "lblMessage") });
            Assert.Null(core.GetHANDWORKData(9022, 2, 1405));
        }

        [Fact]
        public void RangeTheWrongWayRoundFindsNothing()
        {
            core.DataFile_Insert(new DataFile { EMP_NO = 9031, DATE_ = Common.csFunctions.PersianToGregorianDouble("1405/10/06"), TIME_ = 800, Clock_No = 1 });
            var b = Open("/Poshtibany/InOutConvert.aspx");
            // The start date falls after the end date, so even the record on 1405/10/06 is not
            // listed.
            Post(b, "DatePickerStart=1405/10/07", "DatePickerEnd=1405/10/06", "btnOk=x");
            Assert.Equal("0", Label(b, "lblCount"));
            Assert.DoesNotContain("009031", b.Last.Body);
        }

        /// <summary>An employee of his own group (uniq: with his own calendar, which is the group's until he saves one), whose shift is shift 1 on every day of 1405 but the holidays.</summary>
        void Staff(short no, bool uniq = false)
        {
            Group(no);
            // Month 1 of 1405 is used as the sign that the year's rotation already exists, so the
            // year's shifts are built only once.
            if (core.GetGrpShiftCurrent(1405, 1, no) == null)
                core.InsertShiftsForYear(1405, 1, no, core.GetCalenByYear(1405), true);
            Employee(no, no, uniq);
        }

        /// <summary>The row of the report's data table that has a cell with text, by column name.</summary>
        static Dictionary<string, string> ReportRow(Browser b, string text)
        {
            // Reads only the first table with class ReportData. Each row becomes the decoded text
            // of its th/td cells, and the first row serves as the header.
            var rows = Regex.Matches(Regex.Match(b.Last.Body, "<table class=\"ReportData\".*?</table>", RegexOptions.Singleline).Value, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(r => Regex.Matches(r.Value, "<t[hd]>([^<]*)</t[hd]>").Cast<Match>().Select(c => HttpUtility.HtmlDecode(c.Groups[1].Value)).ToList()).ToList();
            // The row must have a cell equal to text in full, not one that merely contains it; if
            // no row matches, First throws.
            var row = rows.First(r => r.Contains(text));
            // Pairs each header with the cell at the same index. Repeated header names make
            // ToDictionary throw, and a row shorter than the header throws too.
            return rows[0].Select((h, i) => new { h, v = row[i] }).ToDictionary(x => x.h, x => x.v);
        }

        /// <summary>Posts back as the link __doPostBack(target ending in id, arg), or the one named id, does (in the grid row that shows rowText).</summary>
        Resp Click(Browser b, string id, string arg = "", string rowText = null, params string[] fields)
        {
            // A row ends at its first </tr>, and the first row containing rowText is used.
            string html = rowText == null ? b.Last.Body : Regex.Matches(b.Last.Body, "<tr[^>]*>(?:(?!</tr>).)*</tr>", RegexOptions.Singleline)
                .Cast<Match>().First(m => m.Value.Contains(rowText)).Value;
            // The HTML is decoded first because the page writes the quotes of __doPostBack as
            // &#39;. A link matches either by target suffix plus argument, or by its link text
            // alone.
            var link = Regex.Matches(HttpUtility.HtmlDecode(html), "__doPostBack\\('([^']*)','([^']*)'\\)[^>]*>([^<]*)").Cast<Match>()
                .First(m => m.Groups[1].Value.EndsWith("$" + id) && m.Groups[2].Value == arg || m.Groups[3].Value == id);
            string target = link.Groups[1].Value;
            // The argument actually found on the link is the one posted, which can differ from the
            // requested one when the match was by link text.
            arg = link.Groups[2].Value;
            // The extra fields are applied before the event fields, so the same post sets both.
            return Post(b, fields.Concat(new[] { "__EVENTTARGET=" + target, "__EVENTARGUMENT=" + arg }).ToArray());
        }

        string[] Moves(double emp)
        {
            // Lists every move of the employee in date order as "Persian date:group", for example
            // "1405/02/15:1".
            return core.EmpGRPsGetAll().Where(m => m.Emp_No == emp).OrderBy(m => m.Date_)
                .Select(m => Common.csFunctions.GetPersianDate(DateTime.FromOADate(m.Date_)) + ":" + m.Grp_No).ToArray();
        }

        void Employee(double no, short grp = 1, bool uniq = false, short fix = 0, double sec = 1)
        {
            // An existing employee is kept as is, so its settings come from the first test that
            // created it.
            if (core.EMPLOYEE_GetByID(no) == null)
                core.EMPLOYEE_Insert(SiteHost.Employee(no, e => { e.NAME = "Emp" + no; e.FAMILY = "Fam" + no; e.SEC_NO = sec; e.GRP_NO = grp; e.IS_UNIQ = uniq; e.FIX_KAR = fix; }), true);
        }

        void Group(short no)
        {
            // Inserted only when missing; a group created earlier keeps its old settings.
            if (core.GetGroupByID(no) == null)
                core.GroupInsert(new GROUP { GRP_NO = no, TITLE = "G" + no, DATE_ = 0, EZ_TYPE = 0, MAZAD_TIME = 0, MOR_KASR = 1, KASR_ESTH = 0, BAIN_ESTEH = false, NBAT_DIF = false, FARD_ABS_T = false, MaxHOLID_MOJ = 2400 });
        }

        static string Label(Browser b, string id)
        {
            // Matches an element whose id ends in "_" + id and returns its text up to the first
            // tag. It gives "" when nothing matches.
            return HttpUtility.HtmlDecode(Regex.Match(b.Last.Body, "id=\"[^\"]*_" + id + "\"[^>]*>([^<]*)<").Groups[1].Value);
        }

        /// <summary>
        /// The browser most recently opened. MoveEmployeeToGroup posts on it after an Open whose
        /// result it does not keep.
        /// </summary>
        Browser last;

        Browser Open(string url, string user = "admin")
        {
            // A new Browser is made on each call, so every Open starts a new session as the given
            // user.
            var b = last = new Browser(site, user);
            var sw = System.Diagnostics.Stopwatch.StartNew();
            Check(b, b.Get(url));
            output.WriteLine("GET " + sw.ElapsedMilliseconds);
            return b;
        }

        void Check(Browser b, Resp r)
        {
            // Also counts any word ending in Exception in the body as an error, even in ordinary
            // page text.
            string error = Regex.Match(r.Body, @"Server Error|Error 500|\b[\w.]+Exception\b[^<]*").Value;
            string text = Regex.Replace(Regex.Replace(r.Body, "<style.*?</style>|<script.*?</script>", "", RegexOptions.Singleline), "<[^>]*>|\\s+", " ");
            // && binds tighter than ||, so only a 302 is checked for AccessDenied. The message
            // shows the page text from 200 characters before "Exception", or all of it when the
            // word is absent.
            Assert.True((r.Status == 200 || r.Status == 302 && !r.Header("Location").Contains("AccessDenied")) && error == "", r + " " + error + "\n" + text.Substring(Math.Max(0, text.IndexOf("Exception") - 200)).Trim());
        }

        static string Tag(Browser b, string id)
        {
            // Needs a "$" just before id in the name, so it finds controls inside naming
            // containers and ignores a bare name.
            return Regex.Match(b.Last.Body, "<input[^>]*name=\"[^\"]*\\$" + Regex.Escape(id) + "\"[^>]*>").Value;
        }

        static string Value(Browser b, string id)
        {
            return Browser.Attr(Tag(b, id), "value");
        }

        /// <summary>
        /// Posts the last page back as a browser would (its inputs, checked boxes, selected options), with the given
        /// fields: "id=value" sets the field whose name ends in $id (a button named so is clicked), "id" unchecks it.
        /// </summary>
        Resp Post(Browser b, params string[] fields)
        {
            string body = b.Last.Body;
            var form = b.Form();
            foreach (string f in fields)
            {
                // Only the first "=" splits the entry, so a value may contain "=".
                int eq = f.IndexOf('=');
                string id = eq < 0 ? f : f.Substring(0, eq);
                // Names starting with "__" are the page's own hidden fields and are used as given.
                // Any other id takes the first name in page order that equals it or ends in $id;
                // an unknown id throws.
                string name = id.StartsWith("__") ? id : Regex.Matches(body, "name=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value)
                    .FirstOrDefault(n => n == id || n.EndsWith("$" + id)) ?? throw new ArgumentException("no field " + id);
                if (eq < 0)
                    form.Remove(name);
                else
                    form[name] = f.Substring(eq + 1);
            }
            var sw = System.Diagnostics.Stopwatch.StartNew();
            // Every field in the form is sent, including those left unchanged, so the post matches
            // what a browser would send.
            Resp r = b.PostBack(form.Select(kv => kv.Key + "=" + kv.Value).ToArray());
            output.WriteLine(r.ToString() + " " + sw.ElapsedMilliseconds);
            Check(b, r);
            return r;
        }
    }
}
