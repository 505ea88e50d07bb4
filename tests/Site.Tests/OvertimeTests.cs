/*
 * Drives the site's overtime, permit, monthly-figure, hourly-permit, report and payroll-export
 * pages through a Browser, then checks the rows those pages wrote. Each test prepares its own rows
 * with Emp and direct data-context edits, posts forms through Post, and reads results back with
 * CoreProvider or SiteHost.Db. Post rebuilds an ASP.NET postback from the last response's HTML,
 * and it resolves short control ids to full names through Name. Tests that change shared rows
 * (parameter titles, the pay text layout, the test card) restore them in finally blocks. Each test
 * uses its own employee number, so the tests do not share OVER rows.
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
    /// <summary>Overtime, permits and the payroll export through the site; employees and sections 11000-11999.</summary>
    [Collection("Site")]
    public class OvertimeTests
    {
        /// <summary>
        /// Fixture shared by every class in the "Site" collection; the tests only read the database
        /// through its static helpers.
        /// </summary>
        private readonly SiteHost site;
        private readonly ITestOutputHelper output;
        /// <summary>
        /// Reads and writes through the core provider directly, bypassing the pages, for setup and
        /// for checks.
        /// </summary>
        private readonly CoreProvider p = new CoreProvider();

        public OvertimeTests(SiteHost site, ITestOutputHelper output)
        {
            this.site = site;
            this.output = output;
        }

        /// <summary>Employee no in section sec (created once), without overtime permits.</summary>
        double Emp(double no, double sec = 1)
        {
            // Section 1 is taken to exist already. Any other section is inserted once, titled "S"
            // plus its number; OvertimeWithoutPermit expects that title as "S11020" in its grid.
            if (sec != 1 && p.SectionGetBySecNo(sec) == null)
                using (var dc = SiteHost.Db())
                {
                    dc.SECTIONs.InsertOnSubmit(new SECTION { SEC_NO = sec, TITLE = "S" + sec });
                    dc.SubmitChanges();
                }
            // The employee is inserted only when missing, so repeated runs reuse it. The section
            // is set only on insertion, so a reused employee keeps the section it was created
            // with.
            if (p.EMPLOYEE_GetByID(no) == null)
                p.EMPLOYEE_Insert(SiteHost.Employee(no, e => e.SEC_NO = sec), true);
            using (var dc = SiteHost.Db())
            {
                // Every call clears this employee's OVER rows, so a test's assertions on Overs
                // start from an empty list.
                dc.OVERs.DeleteAllOnSubmit(dc.OVERs.Where(o => o.EMP_NO == no));
                dc.SubmitChanges();
            }
            return no;
        }

        /// <summary>
        /// Ordered by DATE_, so tests can compare against an ascending list of dates.
        /// </summary>
        static List<OVER> Overs(double emp)
        {
            using (var dc = SiteHost.Db())
                return dc.OVERs.Where(o => o.EMP_NO == emp).OrderBy(o => o.DATE_).ToList();
        }

        Browser Open(string url)
        {
            // Each Open starts a new Browser, so no form state carries over from the previous
            // page. A status other than 200 fails the test, and the failure message carries the
            // page text.
            var b = new Browser(site, "admin");
            Resp r = b.Get(url);
            Assert.True(r.Status == 200, url + ": " + r + "\n" + Text(r));
            return b;
        }

        /// <summary>
        /// Posts the form back as a browser does: every field with its current value, the given id=value fields set (an id is
        /// the end of the field's name), and the control that posts (a button's name, else __EVENTTARGET: a link, an AutoPostBack field).
        /// </summary>
        Resp Post(Browser b, string by, params string[] fields)
        {
            // The HTML is captured before any field is changed, because Name searches it for the
            // full control names.
            string html = b.Last.Body;
            var form = b.Form();
            // Each spec is "id=value", split at the first '=', so a value may itself contain '='.
            // Ids starting with "__" (such as __EVENTARGUMENT) are used as they stand; any other
            // id is resolved through Name. For example, "txtTime1=02:30" becomes a key ending in
            // "$txtTime1" with value "02:30".
            foreach (string f in fields)
                form[f.StartsWith("__") ? f.Substring(0, f.IndexOf('=')) : Name(html, f.Substring(0, f.IndexOf('=')))] = f.Substring(f.IndexOf('=') + 1);
            string byName = by == null ? "" : Name(html, by);
            // Looks for an input with exactly the resolved name, so the way the control posts can
            // be chosen.
            Match button = Regex.Match(html, "<input[^>]*name=\"" + Regex.Escape(byName) + "\"[^>]*>");
            // An image button posts click coordinates as name.x and name.y, and a submit button
            // posts its own value. Any other control, such as a link or an AutoPostBack field, is
            // named in __EVENTTARGET. When by is null, no control is marked at all; the
            // search-popup posts use this to send only hidden fields.
            if (button.Success && Browser.Attr(button.Value, "type") == "image")
                form[byName + ".x"] = form[byName + ".y"] = "1";
            else if (button.Success && Browser.Attr(button.Value, "type") == "submit")
                form[byName] = Browser.Attr(button.Value, "value");
            else if (by != null)
                form["__EVENTTARGET"] = byName;
            Resp r = b.PostBack(form.Select(kv => kv.Key + "=" + kv.Value).ToArray());
            string text = Text(r);
            // Logs the text from the loading marker onward. When the marker is absent, IndexOf
            // gives -1, Math.Max turns it into 0, and the whole text is logged.
            output.WriteLine(by + ": " + r + " " + text.Substring(Math.Max(0, text.IndexOf("در حال بارگذاری"))));
            // Fails only on a 5xx status or on a body mentioning "Server Error" or "Exception".
            // Redirects pass, and ReportItemSetup relies on that to read their Location header.
            Assert.True(r.Status < 500 && !Regex.IsMatch(r.Body, "Server Error|Exception"), by + ": " + r + "\n" + Text(r));
            return r;
        }

        static string Name(string html, string id)
        {
            // Tries three forms in order: a name attribute ending in "$id", a __doPostBack call
            // with HTML-encoded quotes, and one with plain quotes. Each form needs a '$' before
            // the id. For example, "GridView2$ctl02$btnEdit" matches a name that ends with
            // "$GridView2$ctl02$btnEdit". The first match in the page wins.
            var m = Regex.Match(html, "name=\"([^\"]*\\$" + Regex.Escape(id) + ")\"|__doPostBack\\(&#39;([^&]*\\$" + Regex.Escape(id) + ")&#39;|__doPostBack\\('([^']*\\$" + Regex.Escape(id) + ")'");
            Assert.True(m.Success, "no field " + id);
            // Exactly one group takes part in a successful match, so the first group that
            // succeeded holds the name.
            return m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
        }

        static string Text(Resp r)
        {
            // Removes scripts (across lines, through Singleline), then tags, and collapses each
            // whitespace run to one space. Entities are decoded last, so decoded text is never
            // taken for a tag.
            return HttpUtility.HtmlDecode(Regex.Replace(r.Body, "<script.*?</script>|<[^>]*>|\\s+", " ", RegexOptions.Singleline)).Trim();
        }

        /// <summary>
        /// Each job's page is in the menu (the counter, timer and monthly overtime pages once the settings name them, as the settings page does); the payroll
        /// text layout opens from the settings page (pay format text).
        /// </summary>
        [Fact]
        public void JobsAreInTheMenu()
        {
            // The menu lists the monthly, counter and timer pages only once these titles are set;
            // the finally block clears them again.
            SetTitles("اضافه کار ماهانه", "شمارنده", "زمان سنج");
            try
            {
                string menu = Open("/Default.aspx").Last.Body;
                foreach (string url in new[] { "/ZaltaVelUI/frmMojavezEzafeKarFardi.aspx", "/SeldaFenUI/Admin/frmMojavezEzafehKarFardiEdit.aspx",
                    "/SeldaFenUI/Admin/frmMojavezEzafehKarGrohi.aspx", "/Personeli/EzafehKarBiniazBeMojavez.aspx", "/SeldaFen/EmployeesEzafehBiNiazMojavez.aspx",
                    "/Personeli/PersonelTaghvimeKhasMazadeKar.aspx", "/frmEmpMaxEZ.aspx", "/frmEmpTash.aspx", "/FrmEmEspcThree.aspx", "/FrmEmEspcOne.aspx",
                    "/FrmEmEspcTwo.aspx", "/SeldaFenUI/Admin/frmMojavezhayeSaati.aspx", "/SeldaFen/Reports/RepMojavezEzafehKari.aspx",
                    "/SeldaFenUI/ParamFile.aspx", "/MyWeb/frmPayMentGenarate.aspx", "/Poshtibany/frmRepQtyFinantialReport.aspx" })
                    Assert.Contains("<a href=\"" + url + "\">", menu);
                // The text layout page is reached through a ShowForm script call on the settings
                // page, not through a menu link.
                Assert.Contains("ShowForm(&#39;frmPayFormulaText.aspx&#39;", Open("/SeldaFenUI/ParamFile.aspx").Last.Body);
            }
            finally
            {
                SetTitles("", "", "");
            }
        }

        /// <summary>
        /// Writes the same titles to every PARMFILE row.
        /// </summary>
        static void SetTitles(string ezafeKari, string counter, string timer)
        {
            using (var dc = SiteHost.Db())
            {
                foreach (var parm in dc.PARMFILEs)
                {
                    parm.EzafeKariText = ezafeKari;
                    parm.CNTR_TIT = counter;
                    parm.TIMR_TIT = timer;
                }
                dc.SubmitChanges();
            }
        }

        [Fact]
        public void IndividualPermits()
        {
            double emp = Emp(11001);
            var b = Open("/ZaltaVelUI/frmMojavezEzafeKarFardi.aspx");
            // Typing the card number posts back and fills in the employee, whose text F11001 must
            // appear.
            Post(b, "txtCard1", "txtCard1=" + emp);
            Assert.Contains("F11001", Text(b.Last));
            // Two days at 02:30 are stored as TIME_ 230; the hh:mm time becomes hhmm read as a
            // number.
            Post(b, "btnOk", "dateFrom=1405/03/01", "dateTo=1405/03/02", "txtTime1=02:30");
            var rows = Overs(emp);
            Assert.Equal(new[] { Common.csFunctions.PersianToGregorianDouble("1405/03/01"), Common.csFunctions.PersianToGregorianDouble("1405/03/02") }, rows.Select(o => o.DATE_));
            Assert.All(rows, o => Assert.Equal(230, o.TIME_));

            b = Open("/SeldaFenUI/Admin/frmMojavezEzafehKarFardiEdit.aspx");
            Post(b, "btnSearch", "txtCardNo=" + emp, "dateFrom=1405/03/01");
            Assert.Contains("1405/03/02", Text(b.Last));
            // Grid rows are named from ctl02 for the first data row, so ctl02 is the first day and
            // ctl03 the second. The first day is edited to 03:15 (315) and the second deleted,
            // which leaves one row.
            Post(b, "GridView2$ctl02$btnEdit");
            Post(b, "btnOK", "txtTime=03:15");
            Post(b, "GridView2$ctl03$btnDelete");
            rows = Overs(emp);
            Assert.Equal(Common.csFunctions.PersianToGregorianDouble("1405/03/01"), rows.Single().DATE_);
            Assert.Equal(315, rows.Single().TIME_);
        }

        [Theory]
        [InlineData("0", 11011)]
        [InlineData("1", 11012)]
        [InlineData("2", 11013)]
        public void GroupPermits(string by, double emp)
        {
            // Choice "1" picks by section, so its employee goes in section 11010; the other
            // choices use section 1.
            Emp(emp, by == "1" ? 11010 : 1);
            var b = Open("/SeldaFenUI/Admin/frmMojavezEzafehKarGrohi.aspx");
            Post(b, "rdSelect", "rdSelect=" + by);
            // The month is 4 plus the choice: "0" gives month 04, "1" gives 05, "2" gives 06. The
            // range from day 01 to day 11 gives 11 days, so 11 rows are expected. Only choice "1"
            // keeps drpSection; Take(3) drops it for the others.
            string[] fields = { "dateFrom=1403/0" + (4 + int.Parse(by)) + "/01", "dateTo=1403/0" + (4 + int.Parse(by)) + "/11", "txtTime1=01:30", "drpSection=11010" };
            Post(b, "btnAdd", by == "1" ? fields : fields.Take(3).ToArray());
            var rows = Overs(emp);
            Assert.Equal(11, rows.Count);
            Assert.All(rows, o => Assert.Equal(130, o.TIME_));
            // Deleting the same range must remove every row that the add wrote.
            Post(b, "btnDel");
            Assert.Empty(Overs(emp));
        }

        [Fact]
        public void OvertimeWithoutPermit()
        {
            double emp = Emp(11021, 11020);
            var b = Open("/Personeli/EzafehKarBiniazBeMojavez.aspx");
            Post(b, "drpSectionSelect", "drpSectionSelect=11020");
            // Each time goes through its own button. 00:30, 01:00, 02:00 and 00:45 are expected
            // back as 30, 100, 200 and 45.
            Post(b, "btnBeforShift", "txtBeforShift=00:30");
            Post(b, "btnAftrerShift", "txtAftreShift=01:00");
            Post(b, "btnTatil", "txtTatil=02:00");
            Post(b, "btnBainVaght", "txtBainVaght=00:45");
            var e = p.EMPLOYEE_GetByID(emp);
            Assert.Equal(new[] { 30, 100, 200, 45 }, new int[] { e.PREV_MOJ, e.AFTER_MOJ, e.HOLID_MOJ, e.Gosast_Moj });
            // The grid row gives the number, name, section title "S11020", then the four times in
            // the order they were set.
            Assert.Matches("11021[^<]*</td><td>11021</td><td>N11021 F11021</td><td>S11020</td><td>00:30</td><td>01:00</td><td>02:00</td><td>00:45</td>", b.Last.Body);

            b = Open("/SeldaFen/EmployeesEzafehBiNiazMojavez.aspx");
            Post(b, "UCSearch1$btnOk", "txtEmpNo=" + emp);
            Assert.Contains("href=\"EmployeeShow.aspx?EmpID=11021\"", b.Last.Body);
            // Attribute order in the input tag is not fixed, so both orders are matched.
            Assert.Matches("id=\"[^\"]*txtGhablAzShift\"[^>]*value=\"00:30\"|value=\"00:30\"[^>]*id=\"[^\"]*txtGhablAzShift\"", b.Get("/SeldaFen/EmployeeShow.aspx?EmpID=11021").Body);
        }

        [Fact]
        public void SurplusForSpecialCalendar()
        {
            double emp = Emp(11031, 11030);
            using (var dc = SiteHost.Db())
            {
                // The employee starts at EZ_TYPE 1, so type 2 posted through the radio list is a
                // visible change.
                var e = dc.EMPLOYEEs.Single(x => x.EMP_NO == emp);
                e.IS_UNIQ = true;
                e.EZ_TYPE = 1;
                dc.SubmitChanges();
            }
            var b = Open("/Personeli/PersonelTaghvimeKhasMazadeKar.aspx");
            Post(b, "drpSectionSelect", "drpSectionSelect=11030");
            Post(b, "btnType", "RadioButtonList1=2");
            Post(b, "btnTime", "txtTime=05:30");
            var x = p.EMPLOYEE_GetByID(emp);
            Assert.Equal(2, x.EZ_TYPE);
            // 05:30 is stored as 530.
            Assert.Equal(530, (int)x.MAZAD_TIME);
            Assert.Contains("مازاد ماهیانه", Text(b.Last));
        }

        /// <summary>A month's figure for one employee (found through the search popup), then for all.</summary>
        [Theory]
        [InlineData("/frmEmpMaxEZ.aspx", "MAXEZ", "txtTimeInput", "012:30", 1230, "-")]
        [InlineData("/frmEmpTash.aspx", "TASH", "txtTimeInput", "003:15", -315, "drpSign=1")]
        [InlineData("/FrmEmEspcThree.aspx", "EzafeKari", "txtTimeInput", "010:00", 1000, "-")]
        [InlineData("/FrmEmEspcOne.aspx", "COUNTER", "txtTimeInput", "002:05", 205, "-")]
        [InlineData("/FrmEmEspcTwo.aspx", "TIMER", "txtCounterInput", "7", 7, "-")]
        public void MonthlyFigures(string url, string column, string input, string value, int expected, string extra)
        {
            double emp = Emp(11041);
            var b = Open(url);
            // The search popup is replaced by setting its hidden fields directly and posting
            // without naming a control; month 11 is then chosen.
            Post(b, null, "hdSearch=1", "hdEmp_No=" + emp);
            Post(b, "drpMount", "drpMount=11");
            Assert.Contains("F11041", Text(b.Last));
            // "-" means no extra field. Only TASH posts drpSign=1, which turns 003:15 into -315.
            Post(b, "btnSave", extra == "-" ? new[] { input + "=" + value } : new[] { input + "=" + value, extra });
            Post(b, "drpMount", "drpMount=12");
            // Month 12 is saved for all through the first row's field (the id plus "1"). Times of
            // 001:10 are expected as 110, and the counter as 9.
            Post(b, "btnSaveAll", input + "1=" + (input == "txtCounterInput" ? "9" : "001:10"));
            using (var dc = SiteHost.Db())
            {
                // The figures land in the employee's Emp_Spec row for year 1405, one column per
                // month.
                var spec = dc.Emp_Specs.Single(x => x.EMP_NO == emp && x.YEAR_ == 1405);
                // The column is read by name through reflection; for example "MAXEZ" plus "11"
                // reads MAXEZ11.
                Assert.Equal(expected, (int)typeof(Emp_Spec).GetProperty(column + "11").GetValue(spec));
                Assert.Equal(input == "txtCounterInput" ? 9 : 110, (int)typeof(Emp_Spec).GetProperty(column + "12").GetValue(spec));
            }
            // Sets month 12 back to zero for all, so later runs start from the same figures.
            Post(b, "btnSaveAll", input + "1=" + (input == "txtCounterInput" ? "0" : "000:00"));
        }

        [Fact]
        public void HourlyPermit()
        {
            double emp = Emp(11051), day = Common.csFunctions.PersianToGregorianDouble("1405/05/10");
            using (var dc = SiteHost.Db())
            {
                dc.DataFiles.DeleteAllOnSubmit(dc.DataFiles.Where(d => d.EMP_NO == emp));
                // Two clock records with status 1 are written at 07:45 and 16:00, stored as 745
                // and 1600.
                dc.DataFiles.InsertAllOnSubmit(new[] { 745, 1600 }.Select(t => new DataFile { EMP_NO = emp, DATE_ = day, TIME_ = (short)t, STATUS = 1 }));
                dc.SubmitChanges();
            }
            var b = Open("/SeldaFenUI/Admin/frmMojavezhayeSaati.aspx");
            Post(b, "txtPersNo", "txtPersNo=" + emp, "dateS=1405/05/10");
            Assert.Contains("N11051 F11051", Text(b.Last));
            // The 16:00 record is chosen and recoded to kind 17. Ordered by time, 745 keeps status
            // 1 and 1600 becomes 17.
            Post(b, "rdTimes", "rdTimes=16:00");
            Post(b, "btnOK", "drpKind=17");
            using (var dc = SiteHost.Db())
                Assert.Equal(new short[] { 1, 17 }, dc.DataFiles.Where(d => d.EMP_NO == emp).OrderBy(d => d.TIME_).Select(d => d.STATUS).ToArray());
        }

        [Fact]
        public void PermitsReport()
        {
            double emp = Emp(11061);
            // Employee type 1 is inserted if missing, under the title given here.
            if (!p.EmpType_GetAll().Any(t => t.Emptype_no == 1))
                p.EmpType_Insert(new EmpType { Emptype_no = 1, title = "رسمی" });
            // One permit falls inside the report's range and the second in the following month, so
            // the report must show exactly one row for this employee.
            p.UpdateInsertOvers(new OVER { EMP_NO = emp, DATE_ = Common.csFunctions.PersianToGregorianDouble("1405/07/05"), TIME_ = 145, IssuDate = Common.csFunctions.PersianToGregorianDouble("1405/07/01"), USERS_ID = "admin" });
            p.UpdateInsertOvers(new OVER { EMP_NO = emp, DATE_ = Common.csFunctions.PersianToGregorianDouble("1405/08/01"), TIME_ = 200, IssuDate = Common.csFunctions.PersianToGregorianDouble("1405/07/01"), USERS_ID = "admin" });
            var b = Open("/SeldaFen/Reports/RepMojavezEzafehKari.aspx");
            Post(b, "btnView", "UcFilterMainSelect=rdbPeriod", "txtFrom=" + emp, "txtTo=" + emp, "DateFrom=1405/07/01", "DateEnd=1405/07/30");
            Assert.Contains("<td>RepSubTitle</td><td>مجوز اضافه کار</td>", b.Last.Body);
            // Each captured group holds one row's inner cells, joined by "</td><td>". Only rows
            // starting with the employee number are kept.
            var rows = Regex.Matches(b.Last.Body, "<tr>\\s*<td>(.*?)</td>\\s*</tr>", RegexOptions.Singleline).Cast<Match>().Select(m => m.Groups[1].Value).Where(r => r.StartsWith("11061")).ToArray();
            // The row holds the number, the permit day as its stored double, the issue date as
            // text, 145, and the issuing user.
            Assert.Equal("11061</td><td>" + Common.csFunctions.PersianToGregorianDouble("1405/07/05") + "</td><td>09/27/2026 00:00:00</td><td>145</td><td>admin</td><td>", rows.Single());
        }

        /// <summary>The payroll file's layout (text or DBF): a new row, edited, deleted.</summary>
        [Theory]
        [InlineData("/SeldaFenUI/frmPayFormulaText.aspx", "GridPayStructureText", "btnSave", "txtLenChr")]
        [InlineData("/SeldaFenUI/frmPayFormulaDBF.aspx", "GridViewPayStructureDBF", "btnSave0", "txtLen_")]
        public void PayrollLayout(string url, string grid, string save, string length)
        {
            // The DBF layout is recognised by the grid name alone.
            bool dbf = grid.EndsWith("DBF");
            // Projects each layout row to (ID, type plus text, length). It is re-read on every
            // call, so each check sees the current rows.
            Func<List<Tuple<int, string, short?>>> layout = () => dbf
                ? p.GetPayStructureDBF().Select(r => Tuple.Create(r.ID, r.Type + " " + r.FieldName + " " + r.Exper_.Trim(), r.Len_)).ToList()
                : p.GetPayStructureText().Select(r => Tuple.Create(r.ID, r.Type + " " + r._Left + " " + r.Exper_.Trim(), r.LenChr)).ToList();
            var b = Open(url);
            Post(b, "btnNew");
            // The text form posts the alignment dropdown, which comes back as "False" in _Left.
            Post(b, save, dbf ? new[] { length + "=6", "txtExper_=PERS_NO+11000", "txtFieldName=OT11", "drplistType=Float" }
                : new[] { length + "=6", "txtExper_=PERS_NO+11000", "drplistType=TimeForm", "drplistLeft=راست" });
            // The new row is found by its expression, and Single fails if more than one such row
            // exists.
            var row = layout().Single(r => r.Item2.EndsWith("PERS_NO+11000"));
            Assert.Equal(dbf ? "Float OT11 PERS_NO+11000" : "TimeForm False PERS_NO+11000", row.Item2);
            Assert.Equal(6, (int)row.Item3);
            // The row's position in the provider's list is used as its grid index, so the grid
            // must list rows in the provider's order.
            int i = layout().IndexOf(row);
            // Selecting the row and saving length 9 must change only its length, which the next
            // two checks confirm.
            Post(b, grid, "__EVENTARGUMENT=Select$" + i);
            Post(b, save, length + "=9");
            Assert.Equal(9, (int)layout()[i].Item3);
            Assert.Equal(row.Item2, layout()[i].Item2);
            // A row's controls are named ctl plus its index plus 2, in two digits; index 0 gives
            // ctl02.
            Post(b, grid + "$ctl" + (i + 2).ToString("00") + "$btnDelete");
            Assert.DoesNotContain(layout(), r => r.Item1 == row.Item1);
        }

        /// <summary>The month's payroll file from the text layout (formulas through dbo.EXPER), or for Namad, offered for download.</summary>
        [Theory]
        [InlineData("0", 11081, "6", "0011081,012:30")]
        [InlineData("2", 11082, "7", "11082,1403,07,EZ_PAY,1230|11082,1403,07,PRSNT,22,NOWBAT,0")]
        public void PayrollFile(string place, double emp, string month, string lines)
        {
            Emp(emp, 11080);
            using (var dc = SiteHost.Db())
            {
                dc.KARKERDs.DeleteAllOnSubmit(dc.KARKERDs.Where(k => k.EMP_NO == emp));
                // One work record for year 1403 and the given month, with EZ_PAY 1230 and PRSNT
                // 22.
                dc.KARKERDs.InsertOnSubmit(new KARKERD { EMP_NO = emp, PERS_NO = emp, YEAR_ = 1403, MONTH_ = short.Parse(month), ADI = 17600, EZ_PAY = 1230, PRSNT = 22 });
                dc.SubmitChanges();
            }
            // The layout is rebuilt with only two fields: PERS_NO as a string and EZ_PAY in time
            // form. The expected text line "0011081,012:30" shows PERS_NO filled to 7 characters
            // and 1230 shown as 012:30 in 6.
            p.DeleteAll_PayStructureText();
            p.Insert_PayStructureText("7", "String", "PERS_NO", "1");
            p.Insert_PayStructureText("6", "TimeForm", "EZ_PAY", "1");
            try
            {
                var b = Open("/MyWeb/frmPayMentGenarate.aspx");
                // The month dropdown takes a two-digit value, so "0" is put before the
                // single-digit month.
                Post(b, "btnMakeFile", "txtYear=1403", "drpMonthPay=0" + month, "drpPlace=" + place, "rgNullCharachter=1");
                // The link to the new file is read from the page; its name holds the month and a
                // number.
                string file = Regex.Match(b.Last.Body, "href=\"../output/(Kar030" + month + "_\\d+.txt)\"").Groups[1].Value;
                Resp r = b.Get("/output/" + file);
                Assert.Equal(200, r.Status);
                // Lines are split on either line ending, blank lines are dropped, and only lines
                // holding the employee number are kept. '|' separates the expected lines.
                Assert.Equal(lines.Split('|'), r.Body.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Where(l => l.Contains(emp.ToString())));
                using (var dc = SiteHost.Db())
                    Assert.Equal(place == "0", dc.KARKERDs.Single(k => k.EMP_NO == emp).InsertToPayRoll);
            }
            finally
            {
                p.DeleteAll_PayStructureText();
            }
        }

        [Fact]
        public void ReportItemSetup()
        {
            using (var dc = SiteHost.Db())
            {
                dc.CARDs.DeleteAllOnSubmit(dc.CARDs.Where(c => c.CARD_NO == 11001));
                // Any card 11001 left over is replaced, so the edit starts from known values.
                dc.CARDs.InsertOnSubmit(new CARD { CARD_NO = 11001, CARD_TYPE = 2, REPORT_NO = 11001, R_S_TYPE = 1, TITLE = "OT11", SUB_TITLE = "OT11", OneTitle = "o", SYS_ACTIVE = true });
                dc.SubmitChanges();
            }
            try
            {
                var b = Open("/Poshtibany/FinanceEdit.aspx?CARD_NO=11001");
                Post(b, "btnSave", "txtTitle=OT11 edited", "txtReport_No=11002", "drpR_S_Type=2");
                b = Open("/SeldaFen/Reports/RepMojavezEzafehKari.aspx");
                // The image button answers with a redirect, whose Location must point to the
                // report-item list.
                Assert.EndsWith("/Poshtibany/frmRepQtyFinantialReport.aspx", Post(b, "ImageButn").Header("Location"));
                b.Get("/Poshtibany/frmRepQtyFinantialReport.aspx");
                // The list shows 20 rows a page. Index i is on page i/20+1, at row i%20. For
                // example, i=45 is page 3, row 5, and its checkbox is under ctl07.
                int i = p.GetCardAllDataForRepQty().FindIndex(c => c.CARD_NO == 11001);
                if (i >= 20)
                    Post(b, "GridViewRepQtyFinantialReport", "__EVENTARGUMENT=Page$" + (i / 20 + 1));
                Assert.Contains("FinanceEdit.aspx?CARD_NO=11001", b.Last.Body);
                Post(b, "GridViewRepQtyFinantialReport", "__EVENTARGUMENT=Select$" + i % 20);
                Post(b, "btnSave", "txtSub_title=sub11");
                // Checking the card's box and confirming must set REP_ACTIVE to true.
                Post(b, "btnOK", "GridViewRepQtyFinantialReport$ctl" + (i % 20 + 2).ToString("00") + "$chkSelect=on");
                Assert.EndsWith("/SeldaFen/Reports/RepMojavezEzafehKari.aspx", Post(b, "btnExit").Header("Location"));
                var card = p.GetAllRowsCardByCardNo(11001);
                Assert.Equal(new object[] { "OT11 edited", "sub11", (short)11002, (short)2, true }, new object[] { card.TITLE, card.SUB_TITLE, card.REPORT_NO, card.R_S_TYPE, card.REP_ACTIVE });
            }
            finally
            {
                using (var dc = SiteHost.Db())
                {
                    dc.CARDs.DeleteAllOnSubmit(dc.CARDs.Where(c => c.CARD_NO == 11001));
                    dc.SubmitChanges();
                }
            }
        }

        [Theory]
        [InlineData("02:75", "1405/03/01", "لطفا زمان را با فرمت صحیح وارد کنید")]
        [InlineData("02:30", "1405/03/05", "زمان شروع از زمان پایان بزرگتر است")]
        public void IndividualPermitRefusesBadTimeOrRange(string time, string from, string message)
        {
            double emp = Emp(11002);
            var b = Open("/ZaltaVelUI/frmMojavezEzafeKarFardi.aspx");
            Post(b, "txtCard1", "txtCard1=" + emp);
            // Either the minutes (75) are out of range or the start comes after the end; each must
            // show its message and write nothing.
            Post(b, "btnOk", "dateFrom=" + from, "dateTo=1405/03/02", "txtTime1=" + time);
            Assert.Contains(message, Text(b.Last));
            Assert.Empty(Overs(emp));
        }

        [Fact]
        public void UnknownCardIsCleared()
        {
            var b = Open("/ZaltaVelUI/frmMojavezEzafeKarFardi.aspx");
            Post(b, "txtCard2", "txtCard2=11999");
            Assert.Contains("شماره کارت یافت نشد", Text(b.Last));
            // A cleared field either has an empty value in either attribute order, or no value
            // attribute at all.
            Assert.Matches("name=\"[^\"]*txtCard2\" value=\"\"|value=\"\" name=\"[^\"]*txtCard2\"|name=\"[^\"]*txtCard2\"(?![^>]*value=)", b.Last.Body);
        }

        /// <summary>A day that has a permit: the card's entry warns of it, and saving replaces it (one permit a day).</summary>
        [Fact]
        public void ExistingPermitIsWarnedAndReplaced()
        {
            double emp = Emp(11003);
            // A permit of 01:00 (100) already exists on the range's second day.
            p.UpdateInsertOvers(new OVER { EMP_NO = emp, DATE_ = Common.csFunctions.PersianToGregorianDouble("1405/03/10"), TIME_ = 100, IssuDate = Common.csFunctions.PersianToGregorianDouble("1405/03/01"), USERS_ID = "admin" });
            var b = Open("/ZaltaVelUI/frmMojavezEzafeKarFardi.aspx");
            Post(b, "txtCard1", "txtCard1=" + emp, "dateFrom=1405/03/09", "dateTo=1405/03/10");
            Assert.Contains("1405/03/10", Text(b.Last));
            Assert.Contains("01:00 ساعت مجوز دارد", Text(b.Last));
            // Saving 02:00 over both days must leave 200 on each, so the old 100 is replaced
            // rather than kept beside it.
            Post(b, "btnOk", "txtTime1=02:00");
            Assert.Equal(new[] { 200, 200 }, Overs(emp).Select(o => (int)o.TIME_));
        }

        [Theory]
        [InlineData("25:00", "1403/04/01", "زمان را درست ثبت کنید")]
        [InlineData("01:00", "1403/04/20", "تعداد 0 نفر رکورد ثبت شد")]
        public void GroupPermitRefusesBadTimeOrRange(string time, string from, string message)
        {
            double emp = Emp(11014, 11010);
            var b = Open("/SeldaFenUI/Admin/frmMojavezEzafehKarGrohi.aspx");
            Post(b, "rdSelect", "rdSelect=1");
            // 25:00 is refused; a start after the end writes nothing and reports it in the page's
            // own message.
            Post(b, "btnAdd", "dateFrom=" + from, "dateTo=1403/04/10", "txtTime1=" + time, "drpSection=11010");
            Assert.Contains(message, Text(b.Last));
            Assert.Empty(Overs(emp));
        }

        /// <summary>The overtime-without-permit and special-calendar surplus pages take their times as hh:mm; anything else changes nobody.</summary>
        [Theory]
        [InlineData("/Personeli/EzafehKarBiniazBeMojavez.aspx", "btnBeforShift", "txtBeforShift", "خطا در ثبت قبل از شیفت")]
        [InlineData("/Personeli/PersonelTaghvimeKhasMazadeKar.aspx", "btnTime", "txtTime", "خطا در ثبت زمان")]
        public void RefuseWhatIsNoTime(string url, string button, string field, string message)
        {
            double emp = Emp(11022, 11020);
            var b = Open(url);
            Post(b, "drpSectionSelect", "drpSectionSelect=11020");
            Post(b, button, field + "=ab:cd");
            Assert.Contains(message, Text(b.Last));
            var e = p.EMPLOYEE_GetByID(emp);
            // Neither the before-shift time nor the surplus time may change after a refused entry.
            Assert.Equal(new[] { 0, 0 }, new[] { (int)e.PREV_MOJ, (int)e.MAZAD_TIME });
        }

        [Fact]
        public void RefusesMinutesOver59()
        {
            double emp = Emp(11042);
            var b = Open("/frmEmpMaxEZ.aspx");
            // Here the month is chosen before the employee, the reverse of MonthlyFigures. 010:75
            // is refused, and MAXEZ3 stays 0.
            Post(b, "drpMount", "drpMount=3");
            Post(b, null, "hdSearch=1", "hdEmp_No=" + emp);
            Post(b, "btnSave", "txtTimeInput=010:75");
            Assert.Contains("لطفا زمان را درست وارد کنید", Text(b.Last));
            using (var dc = SiteHost.Db())
                Assert.Equal(0, dc.Emp_Specs.Single(x => x.EMP_NO == emp && x.YEAR_ == 1405).MAXEZ3);
        }

        /// <summary>The hourly-permit page recodes only an employee's existing clock record, chosen from the day's records.</summary>
        [Fact]
        public void RecodesOnlyAChosenRecord()
        {
            double emp = Emp(11052), day = Common.csFunctions.PersianToGregorianDouble("1405/05/11");
            using (var dc = SiteHost.Db())
            {
                dc.DataFiles.DeleteAllOnSubmit(dc.DataFiles.Where(d => d.EMP_NO == emp));
                dc.DataFiles.InsertOnSubmit(new DataFile { EMP_NO = emp, DATE_ = day, TIME_ = 800, STATUS = 1 });
                dc.SubmitChanges();
            }
            var b = Open("/SeldaFenUI/Admin/frmMojavezhayeSaati.aspx");
            // First an unknown number, then a day with no records, then the right day without
            // choosing a record. Each step shows its message, and the single record keeps status
            // 1.
            Post(b, "txtPersNo", "txtPersNo=11999");
            Assert.Contains("شماره پرسنلی یافت نشد", Text(b.Last));
            Post(b, "txtPersNo", "txtPersNo=" + emp, "dateS=1405/05/12");
            Assert.Contains("هیچ ورود و خروجی در این تاریخ یافت نشد", Text(b.Last));
            Post(b, null, "hdSearch=1", "hdEmp_No=" + emp, "dateS=1405/05/11");
            Post(b, "btnOK", "drpKind=17");
            Assert.Contains("لطفا یک زمان ورود و یا خروج را انتخاب کنید", Text(b.Last));
            using (var dc = SiteHost.Db())
                Assert.Equal(1, dc.DataFiles.Single(d => d.EMP_NO == emp).STATUS);
        }

        [Fact]
        public void NeedsAnEmployee()
        {
            var b = Open("/SeldaFen/Reports/RepMojavezEzafehKari.aspx");
            // 11999 is not an employee, so the page asks for a person and renders no report data.
            Post(b, "btnView", "UcFilterMainSelect=rdbPeriod", "txtFrom=11999", "txtTo=11999", "DateFrom=1405/07/01", "DateEnd=1405/07/30");
            Assert.Contains("لطفا ابتدا یک نفر انتخاب نمایید", Text(b.Last));
            Assert.DoesNotContain("ReportData", b.Last.Body);
        }

        /// <summary>The payroll export for "employees not yet transferred": a month already sent to payroll is not exported again.</summary>
        [Fact]
        public void TransferredMonthIsNotExportedAgain()
        {
            double emp = Emp(11085, 11080);
            using (var dc = SiteHost.Db())
            {
                dc.KARKERDs.DeleteAllOnSubmit(dc.KARKERDs.Where(k => k.EMP_NO == emp));
                // The only work record for the month is already marked as sent to payroll.
                dc.KARKERDs.InsertOnSubmit(new KARKERD { EMP_NO = emp, PERS_NO = emp, YEAR_ = 1403, MONTH_ = 8, InsertToPayRoll = true });
                dc.SubmitChanges();
            }
            var b = Open("/MyWeb/frmPayMentGenarate.aspx");
            // With the not-yet-transferred option, the month yields no data and no download link.
            Post(b, "btnMakeFile", "txtYear=1403", "drpMonthPay=08", "rgMakeFileHoghoghodastmozd=1");
            Assert.Contains("اطلاعات یافت نشد", Text(b.Last));
            Assert.DoesNotContain("../output/", b.Last.Body);
        }
    }
}
