/*
 * Drives the self-service pages end to end as self-service users that User creates, each test
 * owning its own employee numbers. A test seeds rows with Work, Shift, Punch, Mor and Earned,
 * either straight through SiteHost.Db() or through the shared CoreProvider. It then signs in with
 * Open and posts forms back with Post, which maps short control ids to full field names through
 * Name. Rows and Text turn the returned HTML into plain strings for comparison. User deletes the
 * employee's MOR_MAM, DailyWork and DataFile rows, so seeding must come after the User call, never
 * before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Core;
using Xunit;

namespace Site.Tests
{
    /// <summary>
    /// The self-service pages as a self-service user made the way the bulk self-service user page makes it (user id and password = employee no).
    /// Own keys: employees and users 14000-14999, employment type 14000.
    /// </summary>
    [Collection("Site")]
    public class SelfServiceTests
    {
        /// <summary>
        /// The host shared by the "Site" collection, passed to every Browser.
        /// </summary>
        private readonly SiteHost site;
        /// <summary>
        /// One static provider shared by all tests and helpers.
        /// </summary>
        private static readonly CoreProvider P = new CoreProvider();
        /// <summary>
        /// Maps today's dates to Persian years when seeding shifts.
        /// </summary>
        private static readonly System.Globalization.PersianCalendar Persian = new System.Globalization.PersianCalendar();

        public SelfServiceTests(SiteHost site)
        {
            this.site = site;
        }

        [Fact]
        public void HomeShowsNameAndLeadsToEachPage()
        {
            var b = Open(User(14001));
            Assert.Contains(">14001</span>", b.Last.Body);
            Assert.Contains("N14001 F14001", Text(b.Last));
            // Maps each home button to the Location its postback redirects to.
            var pages = new Dictionary<string, string>
            {
                { "btnMain", "/IsSelf/ViewKarKardIsSelfQuic.aspx" }, { "btnKarKerd", "/IsSelf/ViewRepKarkerd.aspx?Emp_No=14001&RepID=26" },
                { "btnTaradod", "/IsSelf/ViewKartTaradod.aspx" }, { "btnKardex", "/IsSelf/ViewKardex.aspx" },
                { "btnMamoriat", "/IsSelf/ViewDutyList.aspx" }, { "btnSayer", "/IsSelf/ViewMorList.aspx" },
            };
            foreach (var page in pages)
            {
                // Reloads the home page each time because Post reads the form from the browser's
                // last response, which the previous iteration changed.
                b.Get("/IsSelf/ISelfDefault.aspx");
                Assert.Equal(page.Value, Post(b, page.Key).Header("Location"));
                // The report target is not fetched here; MyDailyWorkReport fetches it.
                if (page.Key != "btnKarKerd")
                    Ok(b.Get(page.Value));
            }
        }

        [Fact]
        public void MyDailyWork()
        {
            var b = Open(User(14002), "/IsSelf/ViewKarKardIsSelfQuic.aspx");
            // A second employee with a day inside the range; the single expected row shows that
            // only the signed-in user's days are listed.
            User(14012);
            Work(14002, "1405/02/05", "ح", 480, 470);
            Work(14002, "1405/03/01", "غ", 0, 0);
            Work(14012, "1405/02/06", "ح", 400, 400);
            Resp r = Post(b, "btnView", "DateStart=1405/02/01", "DateEnd=1405/02/31");
            // Cells are date|shift|status|presence|total; the "1" comes from Shift_no = 1 in Work.
            Assert.Equal(new[] { "1405/02/05|1|ح|480|470" }, Rows(r.Body, "GridView1"));
            Assert.DoesNotContain("وارد کنید", Text(r));
        }

        [Theory]
        [InlineData(14000, "/IsSelf/ViewRepKarkerd.aspx?Emp_No=14003&RepID=26")]
        [InlineData(3, "/ReportsForm/RepKarkerd.aspx?Emp_No=14003&RepID=5")]
        public void MyDailyWorkReport(short type, string report)
        {
            // Type 14000 gets the self-service report address, type 3 the ReportsForm one, as the
            // two InlineData rows expect.
            var b = Open(User(14003, type));
            DateTime day = DateTime.Today.AddDays(-3);
            // Seeds a year of shifts for the Persian year of both today and 30 days ago; Distinct
            // makes one call when both fall in the same year and two across a year boundary.
            foreach (short year in new[] { DateTime.Today.AddDays(-30), DateTime.Today }.Select(d => (short)Persian.GetYear(d)).Distinct())
                Shift(14003, year);
            Punch(14003, day.ToOADate(), 745, 1610);
            Assert.Equal(report, Post(b, "btnKarKerd").Header("Location"));
            Ok(b.Get(report));
            string html = Post(b, "btnView").Body;
            // Cuts the HTML at "TabTrafic" so Rows reads the first table after that marker.
            string[] days = Rows(html.Substring(html.IndexOf("TabTrafic")), null);
            // The day appears as the integer part of its OLE Automation date.
            Assert.Contains("|" + (int)day.ToOADate() + "|14003|745|1610|0|", days.Single(d => d.Contains("|745|")));
        }

        [Fact]
        public void MyAttendanceCard()
        {
            string user = User(14004);
            Shift(14004, 1405);
            Punch(14004, Common.csFunctions.PersianToGregorianDouble("1405/02/03"), 745, 1610);
            Punch(14004, Common.csFunctions.PersianToGregorianDouble("1405/03/03"), 800);
            var b = Open(user, "/IsSelf/ViewKartTaradod.aspx");
            // DropDownList1 is not a submit button, so Post sends it as __EVENTTARGET; value 2
            // picks the second month.
            string html = Post(b, "DropDownList1", "DropDownList1=2").Body;
            string[] days = Rows(html.Substring(html.IndexOf("TabTrafic")), null);
            // One row per day of the month, 31 here.
            Assert.Equal(31, days.Length);
            // days[2] is the third day, holding both punches of 1405/02/03.
            Assert.Contains("|02/03|||46135|14004|745|1610|0|", days[2]);
            // The 08:00 punch of month 3 must not leak into month 2.
            Assert.DoesNotContain(days, d => d.Contains("|800|"));
            Assert.Contains("prm_Month_ اردیبهشت", Text(html));
        }

        [Fact]
        public void MyLeaveLedgerAndExcel()
        {
            var b = Open(User(14005), "/IsSelf/ViewKardex.aspx");
            Earned(14005, "1405/01/10", null, 1000, 7);
            Earned(14005, "1405/02/01", "1405/02/02", 1440);
            // Reloads because the page was opened before the two rows were inserted.
            b.Get("/IsSelf/ViewKardex.aspx");
            // Second row: 14:40 taken against 10:00 earned gives -04:40.
            var rows = new[] { "|7|1405/01/10|افزایش|10:00|00:00|10:00|", "|0|1405/02/01|1405/02/02|14:40|10:00|-04:40|" };
            // Compares each row from its eleventh character on.
            Assert.Equal(rows, Rows(b.Last.Body, "GridView1").Select(r => r.Substring(10)));
            Assert.Contains("<tr style=\"color:Red;\">", b.Last.Body);
            Resp r = Post(b, "btnExcel");
            Assert.Equal(new[] { "application/ms-excel", "attachment; filename=KarKerd.xls" }, new[] { r.Header("Content-Type"), r.Header("content-disposition") });
            // The Excel body is HTML, so Rows reads its first table.
            Assert.Equal(rows, Rows(r.Body, null).Select(x => x.Substring(10)));
        }

        [Theory]
        [InlineData("/IsSelf/ViewDutyList.aspx", 53)]
        [InlineData("/IsSelf/ViewMorList.aspx", 58)]
        public void MyMissionsAndLeavesAndExcel(string url, short typ)
        {
            // 14006 for missions (53), 14007 for leaves (58), so the two cases never share an
            // employee.
            double emp = 14006 + (typ == 53 ? 0 : 1);
            string user = User(emp);
            User(14016);
            Mor(emp, "1405/02/10", "1405/02/11", 53, "mission");
            Mor(emp, "1405/02/20", "1405/02/20", 58, "leave");
            // Another employee's row of the same type, which must stay off the list.
            Mor(14016, "1405/02/10", "1405/02/11", typ, "other");
            // An earned-leave (57) row that neither list shows.
            Earned(emp, "1405/01/10", null, 1000, 7);
            var b = Open(user, url);
            string[] rows = { typ == 53 ? "ماموریت روزانه|1405/02/10|1405/02/11|mission" : "مرخصی بیماری|1405/02/20|1405/02/20|leave" };
            Assert.Equal(rows, Rows(b.Last.Body, "GridView1"));
            Resp r = Post(b, "btnExcel");
            Assert.Equal("application/ms-excel", r.Header("Content-Type"));
            Assert.Equal(rows, Rows(r.Body, null));
        }

        [Theory]
        [InlineData(true, false, "btnMain btnKarKerd btnTaradod")]
        [InlineData(false, true, "btnMain btnTaradod btnKardex btnMamoriat btnSayer")]
        public void HomeButtonsFollowTheUsersFlags(bool karkerd, bool morkhasi, string buttons)
        {
            var b = Open(User(14021, 14000, karkerd, morkhasi));
            // Collects the btn names under CPMain in page order, joined by spaces.
            Assert.Equal(buttons, string.Join(" ", Regex.Matches(b.Last.Body, "name=\"ctl00\\$CPMain\\$(btn\\w+)\"").Cast<Match>().Select(m => m.Groups[1].Value)));
        }

        [Fact]
        public void PagesSendAnonymousToSignIn()
        {
            foreach (string page in new[] { "ISelfDefault", "ViewKarKardIsSelfQuic", "ViewKartTaradod", "ViewKardex", "ViewDutyList", "ViewMorList", "ViewRepKarkerd" })
                Assert.Equal("/LoginForms/Login.aspx", new Browser(site, null).Get("/IsSelf/" + page + ".aspx?RepID=26").Header("Location"));
        }

        [Fact]
        public void DateRangeTheWrongWayRoundShowsNothing()
        {
            var b = Open(User(14022), "/IsSelf/ViewKarKardIsSelfQuic.aspx");
            Work(14022, "1405/02/05", "ح", 480, 470);
            // End date before start date must give the no-data message and no rows.
            Resp r = Post(b, "btnView", "DateStart=1405/02/01", "DateEnd=1405/01/01");
            Assert.Contains("اطلاعاتی وجود ندارد", Text(r));
            Assert.DoesNotContain("470", Text(r));
        }

        // ---------------------------------------------------------------- helpers

        static void Work(double emp, string day, string status, short hozor, short total)
        {
            using (var dc = SiteHost.Db())
            {
                dc.DailyWorks.InsertOnSubmit(new DailyWork { Emp_no = emp, Date1_ = Common.csFunctions.PersianToGregorianDouble(day), Shift_no = 1, LStatus = status, TimeHozor = hozor, Total_W = total });
                dc.SubmitChanges();
            }
        }

        /// <summary>Shift 1 every day of the year.</summary>
        static void Shift(double emp, short year)
        {
            using (var dc = SiteHost.Db())
            {
                // Clears the year first so a rerun does not add a second set of rows.
                dc.EMP_SHIFs.DeleteAllOnSubmit(dc.EMP_SHIFs.Where(m => m.EMP_NO == emp && m.YEAR_ == year));
                dc.SubmitChanges();
            }
            for (short month = 1; month <= 12; month++)
            {
                var shift = new EMP_SHIF { EMP_NO = emp, YEAR_ = year, MONTH_ = month };
                // Sets S1 to S31 by reflection, including days a month does not have.
                for (int d = 1; d <= 31; d++)
                    typeof(EMP_SHIF).GetProperty("S" + d).SetValue(shift, (short?)1);
                P.EmpShiftInsert(shift);
            }
        }

        static void Punch(double emp, double day, params short[] times)
        {
            using (var dc = SiteHost.Db())
            {
                // One DataFile row per time, all with STATUS 1 on the same day.
                foreach (short t in times)
                    dc.DataFiles.InsertOnSubmit(new DataFile { EMP_NO = emp, DATE_ = day, TIME_ = t, STATUS = 1 });
                dc.SubmitChanges();
            }
        }

        static void Mor(double emp, string from, string to, short typ, string babat)
        {
            using (var dc = SiteHost.Db())
            {
                // Issue date is the start date; REQUESTED is 1.
                dc.MOR_MAMs.InsertOnSubmit(new MOR_MAM { EMP_NO = emp, S_DATE = Common.csFunctions.PersianToGregorianDouble(from), E_DATE = Common.csFunctions.PersianToGregorianDouble(to), ISU_DATE = Common.csFunctions.PersianToGregorianDouble(from), TYP = typ, BABAT = babat, REQUESTED = 1, INC_TYP = 0, SAVED = 0 });
                dc.SubmitChanges();
            }
        }

        /// <summary>A 57 (earned leave) row through the procedure the leave pages call: a leave when to is given, else an increase (inc 7).</summary>
        static void Earned(double emp, string from, string to, double requested, int inc = 0)
        {
            // Receives the procedure's ref output; the value is not checked.
            int? estelaji = 0;
            // A null to passes 0 as the end date; the test requires the procedure to return 7.
            Assert.Equal(7, P.Sp_InsudpMorMam(emp, Common.csFunctions.PersianToGregorianDouble(from), to == null ? 0 : Common.csFunctions.PersianToGregorianDouble(to), 57, requested, inc, 0, "", "", "", "", false, 0, 0, 0, 0, 0, 0, ref estelaji));
        }

        /// <summary>Employee no (section 1, no rows of its own) with a self-service user as UserDefineGroup makes it; returns the user id.</summary>
        static string User(double no, short type = 14000, bool karkerd = true, bool morkhasi = true)
        {
            // Creates the employment type only the first time it is needed.
            if (!P.EmpType_GetAll().Any(t => t.Emptype_no == type))
                P.EmpType_Insert(new EmpType { Emptype_no = type, title = "T" + type });
            using (var dc = SiteHost.Db())
            {
                // Removes every row of the employee, the employee row last, so each test starts
                // from nothing.
                dc.MOR_MAMs.DeleteAllOnSubmit(dc.MOR_MAMs.Where(m => m.EMP_NO == no));
                dc.DailyWorks.DeleteAllOnSubmit(dc.DailyWorks.Where(m => m.Emp_no == no));
                dc.DataFiles.DeleteAllOnSubmit(dc.DataFiles.Where(m => m.EMP_NO == no));
                dc.EMPLOYEEs.DeleteAllOnSubmit(dc.EMPLOYEEs.Where(m => m.EMP_NO == no));
                dc.SubmitChanges();
            }
            P.EMPLOYEE_Insert(SiteHost.Employee(no, e => e.EMP_TYPE = type), true);
            // A whole double formats without a fraction, e.g. 14001 gives "14001".
            string id = no.ToString();
            // Deleting first lets a rerun insert the same id again.
            P.DeleteUser(id);
            // The password is the id encrypted with the id itself, so user id and password are
            // both the employee no.
            Assert.True(P.UserInsert(new User { USERS_ID = id, USERS_PASSWORD = SeldaFen.Class.PasswordUtil.EncryptPassword(id, id, 12), USERS_NAME = "",
                USERS_EmpNo = no, USERS_OnlySelf = true, WebUse = true, Karkerd = karkerd, MorkhasiMamoryat = morkhasi,
                USERS_ACTIVITY_DATE = DateTime.Now, USERS_DEACTIV_DATE = DateTime.Now.AddYears(1), USERS_Father = "admin" }));
            return id;
        }

        Browser Open(string user, string url = "/IsSelf/ISelfDefault.aspx")
        {
            var b = new Browser(site, user);
            // Ok fails the test if the first page errors or redirects to sign-in.
            Ok(b.Get(url));
            return b;
        }

        static Resp Ok(Resp r)
        {
            // Fails on a status of 500 or more, an error page or exception name in the body, or a
            // redirect to Login, showing the response and its text.
            Assert.False(r.Status >= 500 || Regex.IsMatch(r.Body, @"Server Error|\wException\b") || (r.Header("Location") ?? "").Contains("Login"), r + "\n" + Text(r));
            return r;
        }

        /// <summary>Posts the page back with its fields, the id=value fields changed (id = the end of a field's name), pressing a submit button or naming an auto-postback field.</summary>
        static Resp Post(Browser b, string button, params string[] fields)
        {
            string html = b.Last.Body;
            var form = b.Form();
            foreach (string f in fields)
                form[Name(html, f.Substring(0, f.IndexOf('=')))] = f.Substring(f.IndexOf('=') + 1);
            // A submit button is sent as a field with value "x"; anything else is named as
            // __EVENTTARGET, as an auto-postback control does.
            if (Regex.IsMatch(html, "type=\"submit\" name=\"" + Regex.Escape(Name(html, button)) + "\""))
                form[Name(html, button)] = "x";
            else
                form["__EVENTTARGET"] = Name(html, button);
            return Ok(b.PostBack(form.Select(kv => kv.Key + "=" + kv.Value).ToArray()));
        }

        static string Name(string html, string id)
        {
            // Takes the first name in page order that ends in "$" plus the id.
            var m = Regex.Match(html, "name=\"([^\"]*\\$" + Regex.Escape(id) + ")\"");
            Assert.True(m.Success, "no field " + id);
            return m.Groups[1].Value;
        }

        /// <summary>The data rows of the grid (null: the first table) as their cells' texts joined by |.</summary>
        static string[] Rows(string html, string grid)
        {
            // With a grid name, the table whose id ends in "_" plus that name; with null, the
            // first table. The lazy match stops at the first </table>.
            string table = Regex.Match(html, "<table[^>]*" + (grid == null ? "" : "id=\"[^\"]*_" + grid + "\"") + ".*?</table>", RegexOptions.Singleline).Value;
            // Header rows without td cells are dropped; each cell becomes its plain text.
            return Regex.Matches(table, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>().Where(tr => tr.Value.Contains("<td"))
                .Select(tr => string.Join("|", Regex.Matches(tr.Value, "<td[^>]*>(.*?)</td>", RegexOptions.Singleline).Cast<Match>().Select(td => Text(td.Groups[1].Value)))).ToArray();
        }

        static string Text(Resp r)
        {
            return Text(r.Body);
        }

        static string Text(string html)
        {
            // Replaces script blocks and tags with spaces, decodes entities, then collapses
            // whitespace to single spaces.
            return Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(html, "<script.*?</script>|<[^>]*>", " ", RegexOptions.Singleline)), "\\s+", " ").Trim();
        }
    }
}
