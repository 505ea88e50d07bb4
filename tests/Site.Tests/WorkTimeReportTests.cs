using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Common;
using Core;
using Xunit;
using Xunit.Abstractions;

namespace Site.Tests
{
    /// <summary>
    /// The monthly work-time report suite through ~/ReportsForm/RepKarkerd.aspx and ~/IsSelf/ViewRepKarkerd.aspx
    /// (ViewRepKarkerd1); employees 12000-12499, section 12001, group and shift 120. Month 5 of the settings' year 1405
    /// (1405/5/1 = 2026-07-23, a Thursday; Fridays 2, 9, 16, 23, 30). Shift 120: 08:00-16:00, 10 minutes' grace at both
    /// ends, at most 4h overtime a day and 1:30 of it after the shift; group 120 works it every day but Fridays.
    /// </summary>
    [Collection("Site")]
    public class WorkTimeReportTests
    {
        private readonly SiteHost site;
        private readonly ITestOutputHelper output;
        static readonly CoreProvider P = new CoreProvider();
        const short Grp = 120, Shift = 120, Year = 1405, Month = 5;
        /// <summary>
        /// Day 1 of month 5 as an OLE date; record day d is stored at Day1 + d - 1, so day 4 is
        /// Day1 + 3.
        /// </summary>
        static readonly double Day1 = csFunctions.PersianToGregorian("1405/05/01").ToOADate();

        public WorkTimeReportTests(SiteHost site, ITestOutputHelper output)
        {
            this.site = site;
            this.output = output;
        }

        /// <summary>Employee no (EMP_TYPE type) of group 120, created afresh, with its records (day of the month, HHMM, status).</summary>
        static double Emp(double no, short type, params int[] records)
        {
            if (!P.SECTION_GetAllBySec_No("12001").Any())
                P.SectionInsert(new SECTION { SEC_NO = 12001, TITLE = "WorkTime", S_FDate = "", S_TDate = "" });
            foreach (int t in new[] { 1, 3 })
                if (P.GetEmpTypeData(t) == null)
                    P.EmpType_Insert(new EmpType { Emptype_no = t, title = "T" + t });
            if (P.GetGroupByID(Grp) == null)
                P.GroupInsert(new GROUP { GRP_NO = Grp, TITLE = "WorkTime", NBAT_DIF = false, FARD_ABS_T = false, BAIN_ESTEH = false, fard_absnt = false, MOR_KASR = 1, EZ_TYPE = 0, MAZAD_TIME = 0, DATE_ = Day1 });
            if (P.GetShiftByShiftNo(Shift) == null)
                P.ShiftInsert(new SHIFT
                {
                    SHIFT_NO = Shift, TITLE = "WT120", SHIFT_ID = "", SHIFT_TYPE = 1, START_TIME = 800, END_TIME = 1600, SHIF_TIME = 800, DELAY_TIME = 10, HUR_TIME = 10,
                    S2_TIME = 810, E2_TIME = 1550, END5_TIME = 1200, HOLID_TIME = 0, MAX_OVER = 400, MaxAFTER_MOJ = 130, KASR_GH = 0, KASR_BIM = 0, KASR_B_H = 0,
                    RAMEZAN_S = 0, RAMEZAN_T = 0, RAMEZAN_E5 = 0, TIME1_S = 0, TIME1_E = 0,
                });
            if (P.GetGrpShiftCurrent(Year, Month, Grp) == null)
            {
                // The year's shift rows are only built when month 5 is missing, so the Friday
                // change below happens once and an existing row is left as it is.
                P.InsertShiftsForYear(Year, Shift, Grp, null, false);
                var g = P.GetGrpShiftCurrent(Year, Month, Grp);
                // Days 2, 9, 16, 23 and 30 are the month's Fridays; the row has one property per
                // day, hence the reflection.
                foreach (int d in new[] { 2, 9, 16, 23, 30 })
                    typeof(GrpShift).GetProperty("GrpShift_Day" + d).SetValue(g, (short?)50);
                P.InsertUpdtaeGrpShift(g);
            }
            // Removes the employee's records, month totals and saved days before the employee
            // itself, so counts such as the 31 saved days never include an earlier run's rows.
            using (var dc = SiteHost.Db())
            {
                dc.DataFiles.DeleteAllOnSubmit(dc.DataFiles.Where(m => m.EMP_NO == no));
                dc.KARKERDs.DeleteAllOnSubmit(dc.KARKERDs.Where(m => m.EMP_NO == no));
                dc.DailyWorks.DeleteAllOnSubmit(dc.DailyWorks.Where(m => m.Emp_no == no));
                dc.EMPLOYEEs.DeleteAllOnSubmit(dc.EMPLOYEEs.Where(m => m.EMP_NO == no));
                dc.SubmitChanges();
            }
            P.EMPLOYEE_Insert(SiteHost.Employee(no, e => { e.SEC_NO = 12001; e.EMP_TYPE = type; e.GRP_NO = Grp; e.AFTER_MOJ = 400; }), true);
            // Records come in triples of day, HHMM and status; an incomplete trailing triple is
            // ignored.
            for (int i = 0; i + 2 < records.Length; i += 3)
                P.DataFile_InsertWithException(new DataFile { EMP_NO = no, DATE_ = Day1 + records[i] - 1, TIME_ = (short)records[i + 1], STATUS = (short)records[i + 2], Clock_No = 1 });
            return no;
        }

        Browser Open(string url, string user = "admin")
        {
            var b = new Browser(site, user);
            Resp r = b.Get(url);
            Assert.True(r.Status == 200, url + ": " + r + "\n" + Text(r));
            return b;
        }

        /// <summary>
        /// Posts the form back as a browser does: every field with its current value, the given id=value fields set (an id is
        /// the end of the field's name), and the control that posts (a button's name, else __EVENTTARGET).
        /// </summary>
        Resp Post(Browser b, string by, params string[] fields)
        {
            string html = b.Last.Body;
            var form = b.Form();
            foreach (string f in fields)
                form[Name(html, f.Substring(0, f.IndexOf('=')))] = f.Substring(f.IndexOf('=') + 1);
            string byName = Name(html, by);
            // A submit button posts its own name and value; any other control, such as a
            // DropDownList with autopostback, posts through __EVENTTARGET.
            Match button = Regex.Match(html, "<input[^>]*name=\"" + Regex.Escape(byName) + "\"[^>]*>");
            if (button.Success && Browser.Attr(button.Value, "type") == "submit")
                form[byName] = Browser.Attr(button.Value, "value");
            else
                form["__EVENTTARGET"] = byName;
            Resp r = b.PostBack(form.Select(kv => kv.Key + "=" + kv.Value).ToArray());
            output.WriteLine(by + ": " + r + " " + Text(r));
            // Error pages can come back with status 200, so the body is checked for error text as
            // well.
            Assert.True(r.Status < 500 && !Regex.IsMatch(r.Body, "Server Error|Exception"), by + ": " + r + "\n" + Text(r));
            return r;
        }

        static string Name(string html, string id)
        {
            // Takes the first field whose name ends in "$" plus the id; the naming containers'
            // prefix before it is not known in advance.
            var m = Regex.Match(html, "name=\"([^\"]*\\$" + Regex.Escape(id) + ")\"");
            Assert.True(m.Success, "no field " + id);
            return m.Groups[1].Value;
        }

        static string Text(Resp r)
        {
            // Scripts are dropped before the tags, so their code does not end up in the text used
            // by messages.
            return HttpUtility.HtmlDecode(Regex.Replace(r.Body, "<script.*?</script>|<[^>]*>|\\s+", " ", RegexOptions.Singleline)).Trim();
        }

        /// <summary>The filter's tick on section 12001 (UcFilterMain, section selection).</summary>
        static string Section(Browser b)
        {
            // Relies on value="12001" following the checkbox's name directly.
            return Regex.Match(b.Last.Body, "chkGroupList\\$\\d+(?=\" value=\"12001\")").Value + "=12001";
        }

        /// <summary>The rows of the report's data source (or "ReportParameters") as the viewer shows them, column name to text.</summary>
        static List<Dictionary<string, string>> Source(Resp r, string name)
        {
            // "ReportParameters" has no h4 heading, so the first report table is taken; any other
            // source is found by its heading.
            var m = Regex.Match(r.Body, (name == "ReportParameters" ? "" : "<h4>\\s*" + Regex.Escape(name) + "\\s*</h4>\\s*") + "<table class=\"Report\\w+\"[^>]*>(.*?)</table>", RegexOptions.Singleline);
            Assert.True(m.Success, "no data source " + name + " in " + Text(r));
            var rows = Regex.Matches(m.Groups[1].Value, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(t => Regex.Matches(t.Groups[1].Value, "<t[hd]>(.*?)</t[hd]>", RegexOptions.Singleline).Cast<Match>().Select(c => HttpUtility.HtmlDecode(c.Groups[1].Value).Trim()).ToList()).ToList();
            // The first row holds the headers and cells are matched to them by position; a row
            // shorter than the header row throws.
            return rows.Skip(1).Select(row => rows[0].Select((h, i) => new { h, v = row[i] }).ToDictionary(x => x.h, x => x.v)).ToList();
        }

        /// <summary>Employee 12001's month (the records of Core.Tests' report run, without the leave): 08:00-16:00 on day 3, in 08:30 on
        /// day 4 (late 0:30), out 15:00 on day 5 (early 1:00), 08:00-18:00 on day 7 (overtime 2:00), hourly leave 10:00-11:30 on day 10.</summary>
        static readonly int[] Month5 = { 3, 800, 0, 3, 1600, 0, 4, 830, 0, 4, 1600, 0, 5, 800, 0, 5, 1500, 0, 7, 800, 0, 7, 1800, 0, 10, 800, 0, 10, 1000, 17, 10, 1130, 0, 10, 1600, 0 };

        /// <summary>The page of a report of the menu as admin, month 5 chosen (where the page offers months).</summary>
        Browser Report(int rep)
        {
            var b = Open("/ReportsForm/RepKarkerd.aspx?RepID=" + rep + "&Emp_NO=0");
            // Only pages that have the month list get month 5 posted.
            if (b.Last.Body.Contains("$DropDownList1\""))
                Post(b, "DropDownList1", "DropDownList1=5");
            return b;
        }

        /// <summary>The column's values in the rows of one employee (Emp_No, or C_EMP_NO of the summary).</summary>
        static List<string> Values(Resp r, string source, double emp, string column)
        {
            // A row without an Emp_No or C_EMP_NO column throws; the number is compared as text,
            // 12001 against "12001".
            return Source(r, source).Where(x => x.First(c => c.Key.Equals("Emp_No", StringComparison.OrdinalIgnoreCase) || c.Key == "C_EMP_NO").Value == emp.ToString())
                .Select(x => x[column]).ToList();
        }

        /// <summary>The page's message (UcMessageBox1, after the view button).</summary>
        static string Message(Resp r)
        {
            // The message is read as all the text after the view button's tag.
            return Text(new Resp { Body = r.Body.Substring(r.Body.IndexOf('>', r.Body.IndexOf("$btnView\"")) + 1) });
        }

        [Fact]
        public void DailyWorkOfOneEmployeeShowsTheMonthAndSavesItsDays()
        {
            // the shipped PARMFILE has Haveweb on: the report saves the days that the self-service daily-work page shows
            Emp(12001, 1, Month5);
            Resp r = Post(Report(1), "btnView", "txtCardNO=12001");
            var s = Source(r, "GlobalVars").Single();
            // presence 37:00, work 39:00 (day 7 counts 10:00); late 0:30, early 1:00; hourly leave 1:30; overtime 1:30 payable, 0:30 not
            Assert.Equal("3700 3900 30 100 130 130 30", string.Join(" ", s["TTimeHozor"], s["TTOTAL_W"], s["TC_DELAY_TIM"], s["TC_HURRY_TIM"], s["TMO_S_SHA"], s["TEZAFE1"], s["TEZAFE2"]));
            // Day1 + 3 is day 4: 08:30 to 16:00 gives 7:30.
            Assert.Equal("730", Source(r, "TabTrafic").Single(d => d["Date1_"] == (Day1 + 3).ToString())["Total_W"]);
            using (var dc = SiteHost.Db())
            {
                var days = dc.DailyWorks.Where(d => d.Emp_no == 12001).OrderBy(d => d.Date1_).ToList();
                // One saved row for each of the month's 31 days, including those with no records.
                Assert.Equal(31, days.Count);
                // Index 3 is day 4, whose cards are 08:30 and 16:00.
                Assert.Equal(new short?[] { 830, 1600 }, new[] { days[3].CARD1, days[3].CARD2 });
                // Index 6 is day 7: its 2:00 of overtime splits into 1:30, the shift's
                // MaxAFTER_MOJ, and 0:30.
                Assert.Equal(new short?[] { 130, 30 }, new[] { days[6].AFTER_EZ, days[6].AFTER_EZ2 });
            }
        }

        [Fact]
        public void SummaryStatusWithLeaveRegistrationSavesTheMonthInKarkerd()
        {
            Emp(12001, 1, Month5);
            var b = Report(2);
            // Value 0 switches the page from a month to a date range; it posts back on its own, so
            // it goes before the view.
            Post(b, "DropDownList1", "DropDownList1=0");
            Resp r = Post(b, "btnView", "DatePicker1=1405/05/01", "DatePicker2=1405/05/31", "radioGrpKholaseVazieyat=1", Section(b));
            Assert.Equal(new[] { "3900" }, Values(r, "GlobalVars", 12001, "TTOTAL_W"));
            var k = P.KarkardByYearandMonth(12001, Year, Month);
            Assert.NotNull(k);
            // The month's KARKERD row keeps the same late, early, leave and work figures as the
            // report.
            Assert.Equal("30 100 130 3900", string.Join(" ", k.DELAY_TIM, k.HURRY_TIME, k.S_SHA, k.KHALES));
        }

        [Fact]
        public void AttendanceTableWritesTheDaysIntoItsReportDefinition()
        {
            Emp(12001, 1, Month5);
            var b = Report(3);
            Resp r = Post(b, "btnView", Section(b));
            // Days 1 and 6 have no records and are shown as absent; days 3 and 4 have records and
            // are blank.
            Assert.Equal(new[] { "غ", "", "", "غ" }, new[] { "D1", "D3", "D4", "D6" }.Select(d => Values(r, "AbsentPresent", 12001, d).Single()));
            var xd = new System.Xml.XmlDocument();
            xd.Load(System.IO.Path.Combine(site.Copy, "ReportsForm", "Reports", "AbsentPresentTable.rdlc"));
            var boxes = xd.GetElementsByTagName("Textbox").Cast<System.Xml.XmlElement>().ToDictionary(t => t.GetAttribute("Name"), t => t["Value"].InnerText);
            // The report definition in the site copy is rewritten: day headers hold two-digit
            // numbers, except day 2, a Friday, which holds a letter, and each day's cell is bound
            // to its D field.
            Assert.Equal(new[] { "01", "ج", "31", "=Fields!D31.Value" }, new[] { boxes["QRLab1"], boxes["QRLab2"], boxes["QRLab31"], boxes["QRDBT31"] });
        }

        /// <summary>The reports over the employees that the filter picks (section 12001), each one computed figure of one employee.</summary>
        [Theory]
        [InlineData(4, 12001, "AbsentPersonnel", "NOF_ABS", "21")]                                   // absent days 11-31 in a row, more than 3
        [InlineData(5, 12004, "TabTrafic", "Sum_", "800")]                                           // hourly-contract staff: 8:00 on day 3
        [InlineData(6, 12001, "AbsentPersonnel", "Time_In", "830", "DatePicker3=1405/05/04", "txtSTime=08:00", "txtETime=09:00")]
        [InlineData(7, 12001, "HozorKhales", "TTimeHozor", "3700")]                                   // net attendance
        [InlineData(8, 12001, "AbsentPersonnel", "Time_In", "800", "DatePicker3=1405/05/07", "txtSTime=17:00")] // in overtime at 17:00
        [InlineData(9, 12001, "AbsentPersonnel", "SumEZ1Ez2", "200", "DatePicker3=1405/05/07")]      // overtime on day 7
        [InlineData(10, 12003, "AbsentPersonnel", "CARD1", "1800")]                                  // present outside the shift on day 8
        [InlineData(11, 12001, "AbsentPersonnel", "CountShift", "26", "drpShift=WT120")]            // due in shift 120: the 26 days but Fridays
        [InlineData(12, 12006, "Jabejaie", "Count_", "1", "DatePicker1=1405/05/01", "DatePicker2=1405/05/31")] // one group transfer (day 15)
        [InlineData(13, 12001, "AbsentPersonnel", "CARD1", "830", "DatePicker3=1405/05/04", "txtSTime=09:00")] // present at 09:00
        [InlineData(14, 12001, "AbsentPersonnel", "Time_Out", "30", "DatePicker3=1405/05/04")]       // late at start: 0:30
        [InlineData(15, 12001, "AbsentPersonnel", "CARD1", "30", "txtSTime=00:20")]                  // late more than 0:20 in the month
        [InlineData(16, 12001, "AbsentPersonnel", "User_Name", "admin")]                             // a record added by admin
        [InlineData(17, 12001, "TabTrafic", "C_Delay_Tim", "30")]                                    // troubleshooting
        [InlineData(18, 12001, "AbsentPersonnel", "SumPrvi", "1", "txtSTime=00:20", "txtETime0=00:00")] // late over 0:20 at least once
        [InlineData(20, 12001, "AbsentPersonnel", "CARD3", "130")]                                   // hourly leave statistics
        [InlineData(21, 12001, "AbsentPersonnel", "Duration", "130")]                                // hourly permits in the period
        [InlineData(22, 12001, "AbsentPersonnel", "SumPrvi", "1", "txtSTime=10:00", "txtETime=12:00", "DropDownListMojavezSaatiVaghteNahar=17")] // one leave at lunch
        [InlineData(23, 12007, "AbsentPersonnel", "Duration", "300", "txtSTime=00:00", "DropDownListMojavezSaatiVaghteNahar=17")] // leave 08:00-11:00 at the start of day 14
        [InlineData(24, 12008, "AbsentPersonnel", "Duration", "600", "DropDownListMojavezSaatiVaghteNahar=17")] // out on leave at 14:00 on day 13 without return, after 6:00 in
        public void ReportOfTheFilteredEmployees(int rep, double emp, string source, string column, string expected, params string[] fields)
        {
            // Every case creates all the employees, since the filter takes the whole section and
            // each report looks for a different one.
            Emp(12001, 1, Month5);
            Emp(12003, 1, 8, 1800, 0, 8, 2000, 0);
            Emp(12004, 3, 3, 800, 0, 3, 1600, 0);
            Emp(12006, 1);
            Emp(12007, 1, 14, 1100, 17, 14, 1600, 0);
            Emp(12008, 1, 13, 800, 0, 13, 1400, 17);
            // Employee 12006 moves into group 120 on day 15, once.
            if (P.GetEmpGrpByEmpDate(12006, Day1 + 14) == null)
                P.EmpGrpInsert(12006, Day1 + 14, Grp, 1);
            // One change record by admin for 12001's day 4, added only if none exists, so that the
            // change-log report has a row.
            using (var dc = SiteHost.Db())
                if (!dc.UserChangeTradods.Any(c => c.Emp_no == "12001"))
                {
                    dc.UserChangeTradods.InsertOnSubmit(new UserChangeTradod { Emp_no = "12001", Date_io = Day1 + 3, Date_Edit = Day1 + 4, Time_Add = "0830", Time_Omit = "", User_Name = "admin", Opration = 1 });
                    dc.SubmitChanges();
                }
            var b = Report(rep);
            // The shift list's option value is found by its title; it is HTML-decoded below, and
            // it is empty if the page has no such option.
            string shift = Regex.Match(b.Last.Body, "<option value=\"([^\"]*WT120[^\"]*)\"").Groups[1].Value;
            Resp r = Post(b, "btnView", fields.Select(f => f == "drpShift=WT120" ? "drpShift=" + HttpUtility.HtmlDecode(shift) : f).Concat(new[] { Section(b) }).ToArray());
            Assert.Contains(expected, Values(r, source, emp, column));
        }

        /// <summary>Self-service: the daily work of ISelfDefault's link and the hourly-contract report of a seasonal worker, each of the user's own card.</summary>
        [Theory]
        [InlineData("/IsSelf/ViewRepKarkerd.aspx?Emp_No=12002&RepID=26", 12002, 1, "GlobalVars", "TTOTAL_W")]
        [InlineData("/ReportsForm/RepKarkerd.aspx?Emp_No=12005&RepID=5", 12005, 3, "TabTrafic", "Sum_")]
        public void SelfServiceReportOfTheOwnCard(string url, double emp, short type, string source, string column)
        {
            Emp(emp, type, 3, 800, 0, 3, 1600, 0);
            // The user is named after the card and recreated each time, limited to its own card,
            // with section 12001 as its group.
            string user = emp.ToString();
            P.DeleteUser(user);
            Assert.True(P.UserInsert(new User { USERS_ID = user, USERS_PASSWORD = "-", USERS_NAME = "", USERS_EmpNo = emp, USERS_OnlySelf = true, WebUse = true,
                Karkerd = true, USERS_ACTIVITY_DATE = DateTime.Now, USERS_DEACTIV_DATE = DateTime.Now.AddYears(1), USERS_Father = "admin" }));
            if (P.USRGRP_GetByUserName(user) == null)
                P.USRGRP_Insert(user, "12001;");
            var b = Open(url, user);
            Post(b, "DropDownList1", "DropDownList1=5");
            Resp r = Post(b, "btnView");
            Assert.Contains("800", Values(r, source, emp, column));
        }

        /// <summary>The checks before the computation: a card number, of an employee, at most 31 days, someone picked, the time given.</summary>
        [Theory]
        [InlineData(1, "لطفا شماره کارت را وارد نمایید", "txtCardNO=")]
        [InlineData(1, "شماره کارت پیدا نشد", "txtCardNO=12499")]
        [InlineData(2, "حد اکثر 31 روز می توانید گزارش بگیرید", "DropDownList1=0", "DatePicker1=1405/05/01", "DatePicker2=1405/06/15")]
        [InlineData(2, "لطفا ابتدا یک نفر انتخاب نمایید")]
        [InlineData(6, "لطفا زمان را وارد نمایید.", "txtSTime=")]
        public void ReportRefusesWhatItCannotCompute(int rep, string message, params string[] fields)
        {
            Emp(12001, 1, Month5);
            var b = Report(rep);
            // The period switch posts back and changes the form, so it is sent first and left out
            // of the view's fields.
            if (fields.Contains("DropDownList1=0"))
                Post(b, "DropDownList1", "DropDownList1=0");
            Resp r = Post(b, "btnView", fields.Where(f => !f.StartsWith("DropDownList1")).ToArray());
            Assert.Equal(message, Message(r));
        }
    }
}
