/*
 * Runs end-to-end tests of the site's user and administration pages, driving them through Browser
 * sessions on the shared SiteHost and then checking the outcome in the database through
 * CoreProvider or a DataContext. Each test creates the users, sections, employees and messages it
 * needs, with keys of its own so that tests do not disturb one another. Helpers at the end make
 * postbacks behave like a browser: Open loads a page and can check that it is in the menu, Post
 * starts from the fields of the last page, applies the listed changes and picks either a submit
 * button or a __doPostBack target, and Ok asserts there was no server error or access denial. Text
 * turns markup into plain text for message checks.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Core;
using SeldaFen.Class;
using Xunit;

namespace Site.Tests
{
    /// <summary>Sign-in, users and access rights, messages, system settings and backup through the site; keys 7000-7999.</summary>
    [Collection("Site")]
    public class UsersTests
    {
        private readonly SiteHost site;
        /// <summary>
        /// One provider shared by every test for setup and database checks.
        /// </summary>
        private static readonly CoreProvider P = new CoreProvider();

        /// <summary>
        /// xUnit supplies the one SiteHost shared by the "Site" collection.
        /// </summary>
        public UsersTests(SiteHost site)
        {
            this.site = site;
        }

        [Fact]
        public void SignInAndOut()
        {
            AddUser("u7001", "pw7001");
            P.USRGRP_Insert("u7001", "1;");
            var b = SignIn("u7001", "pw7001");
            Assert.Equal("/Default.aspx", b.Last.Header("Location"));
            Assert.Contains("id=\"ctl00_lblUserName\">u7001<", Ok(b.Get("/Default.aspx")).Body);
            // Section 1 comes from the database script, so its title is the first entry of the
            // sections list.
            Assert.Matches("<label for=\"ctl00_CPMain_chkSections_0\">سازمان</label>", Ok(b.Get("/UserData.aspx")).Body);
            Assert.Equal("/LoginForms/Login.aspx", b.Get("/LoginForms/LogOut.aspx").Header("Location"));
            // After logout the same cookies must no longer grant access.
            Assert.Equal("/LoginForms/Login.aspx", b.Get("/Default.aspx").Header("Location"));
        }

        [Theory]
        [InlineData("u7011", "bad", 1, false, null)]
        [InlineData("u7012", "pw", -1, false, null)]
        [InlineData("u7013", "pw", 1, true, "/IsSelf/ISelfDefault.aspx")]
        public void SignInChecksPasswordValidityAndKind(string user, string password, int years, bool onlySelf, string landing)
        {
            Emp(7013, 1);
            AddUser(user, "pw", 7013, onlySelf, years);
            var b = SignIn(user, password);
            Assert.Equal(landing, b.Last.Header("Location"));
            // A refused sign-in does not redirect and shows the error message on the page instead.
            if (landing == null)
                Assert.Contains("نام کاربری یا رمز عبور صحیح نمیباشد", Text(b.Last));
        }

        [Fact]
        public void ChangeOwnPassword()
        {
            AddUser("u7002", "old");
            var b = Open("u7002", "/SeldaFenUI/CodePage/ChangePassword.aspx");
            Assert.Contains("تغییر رمز عبور با موفقیت انجام شد", Text(Post(b, "btnOk", "txtOldPass=old", "txtNewPass=new7", "txtRepeat=new7")));
            Assert.True(P.Check_UserCanLogin("u7002", Enc("new7", "u7002")));
        }

        [Theory]
        [InlineData("u7021", "old", "new7", "other", "تکرار رمز عبور صحیح نمیباشد")]
        [InlineData("u7022", "bad", "new7", "new7", "پسورد وارد شده صحیح نمیباشد")]
        public void PasswordChangeRefused(string user, string old, string password, string repeat, string message)
        {
            AddUser(user, "old");
            var b = Open(user, "/SeldaFenUI/CodePage/ChangePassword.aspx");
            Assert.Contains(message, Text(Post(b, "btnOk", "txtOldPass=" + old, "txtNewPass=" + password, "txtRepeat=" + repeat)));
            Assert.True(P.Check_UserCanLogin(user, Enc("old", user)));
        }

        [Fact]
        public void AddEditFindAndDeleteUser()
        {
            Section(7300);
            Emp(7301, 7300);
            var b = Open("admin", "/UsersList.aspx", true);
            // The insert button on the list redirects to the empty user form.
            Assert.Equal("/UserData.aspx", Post(b, "btnInsert").Header("Location"));
            Assert.Contains("ShowForm(&#39;../SearchEmployee.aspx&#39;", Ok(b.Get("/UserData.aspx")).Body);
            // Choosing the sections option posts back automatically so that the section check
            // boxes are rendered.
            Post(b, "rdSections", "UserAccess=rdSections");
            // the search popup writes the employee into hdEmp_No and hdSearch and submits the form
            Resp r = Post(b, "btnOk", "txtUserID=u7003", "txtPass=p7003", "hdEmp_No=7301", "hdSearch=1", "txtTel=0217003",
                "DateStart=1405/01/01", "DateEnd=1406/01/01", Box(b, "chkSections", "7300"), "-gridViewTimes$ctl03$chk9");
            Assert.Contains("اطلاعات ثبت شد", Text(r));
            User u = P.Get_UserByID("u7003");
            // The Persian-calendar dates typed into the form are expected back as their Gregorian
            // equivalents; USERS_Father records the admin who created the user, and the password
            // is stored encrypted.
            Assert.Equal(new object[] { 7301d, "0217003", new DateTime(2026, 3, 21), new DateTime(2027, 3, 21), false, "admin", Enc("p7003", "u7003") },
                new object[] { u.USERS_EmpNo, u.USERS_TEL, u.USERS_ACTIVITY_DATE, u.USERS_DEACTIV_DATE, u.USERS_OnlySelf, u.USERS_Father, u.USERS_PASSWORD });
            Assert.Equal("7300;", P.USRGRP_GetByUserName("u7003").USRGRPS_DESCR);
            // Every one of the 7 × 24 = 168 hours is allowed except the one unchecked above,
            // giving 167.
            Assert.Equal(167, Hours("u7003").Length);
            Assert.DoesNotContain("2:9", Hours("u7003"));

            b = Open("admin", "/UserData.aspx?UserID=u7003");
            Assert.Contains("[7301]", Text(b.Last));
            // Rechecks day 2 hour 9 and unchecks day 6 hour 20, so the count stays 167; the
            // password field is left empty and the stored password must not change.
            Assert.Contains("عملیات تغییر اطلاعات انجام شد", Text(Post(b, "btnOk", "txtTel=0217004", "gridViewTimes$ctl03$chk9", "-gridViewTimes$ctl07$chk20")));
            Assert.Equal(new object[] { "0217004", Enc("p7003", "u7003") }, new object[] { P.Get_UserByID("u7003").USERS_TEL, P.Get_UserByID("u7003").USERS_PASSWORD });
            Assert.Equal(167, Hours("u7003").Length);
            Assert.DoesNotContain("6:20", Hours("u7003"));

            b = Open("admin", "/UsersList.aspx");
            Assert.Matches(">u7003</a>", Post(b, "btnSearch", "txtSearch=u7003").Body);
            // Row returns "GridView2$ctlNN$", and appending the button id targets that row's
            // delete button.
            Post(b, Row(b, "GridView2", "u7003") + "btnDelete");
            Assert.Null(P.Get_UserByID("u7003"));
        }

        [Theory]
        [InlineData("txtUserID=", "لطفا شناسه کاربری را مشخص کنید")]
        [InlineData("hdEmp_No=", "لطفا به این کاربر یک شخص تخصیص دهید")]
        [InlineData("DateEnd=1404/01/01", "تاریخ شروع نمیتواند از تاریخ پایان بزرگتر باشد")]
        [InlineData("txtTel=02112345678", "شماره تلفن نمیتواند از ده رقم بیشتر باشد")]
        [InlineData("UserAccess=rdSections", "حداقل یک گروه را انتخاب کنید")]
        [InlineData("txtUserID=admin", "خطا در ثبت اطلاعات")]
        public void NewUserRefused(string field, string message)
        {
            var b = Open("admin", "/UserData.aspx");
            Resp r = Post(b, "btnOk", "txtUserID=u7030", "txtPass=x", "hdEmp_No=1", "DateStart=1405/01/01", "DateEnd=1406/01/01", field);
            Assert.Contains(message, Text(r));
            Assert.Null(P.Get_UserByID("u7030"));
        }

        [Fact]
        public void MenuAccessRights()
        {
            AddUser("u7004", "pw");
            var b = Open("admin", "/UsersList.aspx");
            // The access button of the user's row redirects to the tree page that edits that
            // user's rights.
            Assert.Equal("/UserAccessTree.aspx", Post(b, Row(b, "GridView1", "u7004") + "btnAccess").Header("Location"));
            Ok(b.Get("/UserAccessTree.aspx"));
            // The tree's postback argument is "path:Kind"; Read on the group stores 0 for the
            // group code and 1 for its two form codes, as asserted next.
            Post(b, "RadTreeView1|" + Node(b, "پرسنل") + ":Read");
            var granted = P.GetUsersAOPR("u7004").ToDictionary(a => a.USRAOPR_CODE, a => a.USRAOPR_ACKind);
            Assert.Equal(new short?[] { 0, 1, 1 }, new[] { granted["N4"], granted["ACPERCUTWORKEDN67"], granted["ACPERSONELINFON68"] });
            var user = new Browser(site, "u7004");
            Assert.Contains("<a href=\"/EmployeesCutList.aspx\">", Ok(user.Get("/Default.aspx")).Body);
            Assert.Null(Ok(user.Get("/EmployeesCutList.aspx")).Header("Location"));
            // A page the user has no right to redirects with AccessLevel=1.
            Assert.Equal("/AccessDenied.aspx?AccessLevel=1", user.Get("/UsersList.aspx").Header("Location"));

            // None removes every right the user had, not only the two forms.
            Post(b, "RadTreeView1|" + Node(b, "پرسنل") + ":None");
            Assert.Empty(P.GetUsersAOPR("u7004"));
            Assert.Equal("/AccessDenied.aspx?AccessLevel=1", new Browser(site, "u7004").Get("/EmployeesCutList.aspx").Header("Location"));

            // a menu item that opens a page: Read makes the page read-only, Write lets it save again
            if (P.GetEmpTypeData(1) == null)
                P.EmpType_Insert(new EmpType { Emptype_no = 1, title = "T1" });
            Emp(7004, 1);
            // Gives the user section 1, the section of employee 7004.
            P.USRGRP_Insert("u7004", "1;");
            Post(b, "RadTreeView1|" + Node(b, "اطلاعات پرسنل") + ":Read");
            Assert.Equal((short?)1, P.GetUsersAOPR("u7004").Single(a => a.USRAOPR_CODE == "ACPERSONELINFON68").USRAOPR_ACKind);
            Assert.Matches("name=\"[^\"]*btnSave\"[^>]*disabled", Ok(new Browser(site, "u7004").Get("/SeldaFen/EmployeeShow.aspx?EmpID=7004")).Body);
            Post(b, "RadTreeView1|" + Node(b, "اطلاعات پرسنل") + ":Write");
            Assert.Equal((short?)2, P.GetUsersAOPR("u7004").Single(a => a.USRAOPR_CODE == "ACPERSONELINFON68").USRAOPR_ACKind);
            // A new session, so the page is loaded under the right just changed.
            user = new Browser(site, "u7004");
            Ok(user.Get("/SeldaFen/EmployeeShow.aspx?EmpID=7004"));
            Assert.Contains("عملیات ثبت با موفقیت انجام شد", Text(Post(user, "btnSave", "txtFamily=Karimi")));
            Assert.Equal("Karimi", P.EMPLOYEE_GetByID(7004).FAMILY);
        }

        [Fact]
        public void SignInOnlyInAllowedHours()
        {
            AddUser("u7041", "pw");
            // Maps DayOfWeek onto the grid's days: Sunday (0) gives (0 + 1) % 7 + 1 = 2, Saturday
            // (6) gives 7 % 7 + 1 = 1, and Friday (5) gives 7.
            int today = ((int)DateTime.Now.DayOfWeek + 1) % 7 + 1;  // the hour grids' days: 1 Saturday ... 7 Friday
            // Every day is allowed except today, so sign-in now must be refused without a
            // redirect.
            P.UserTimeInsert(Enumerable.Range(1, 7).Select(d => Times("u7041", d, d != today)).ToList());
            Resp r = SignIn("u7041", "pw").Last;
            Assert.Equal(null, r.Header("Location"));
            Assert.Contains("ورود شما در این ساعت مجاز نمیباشد", Text(r));
            // Only today is allowed, so the same sign-in must now reach Default.aspx.
            P.UserTimeInsert(Enumerable.Range(1, 7).Select(d => Times("u7041", d, d == today)).ToList());
            Assert.Equal("/Default.aspx", SignIn("u7041", "pw").Last.Header("Location"));
        }

        [Fact]
        public void BulkCreateSelfServiceUsers()
        {
            Section(7500);
            foreach (double no in new[] { 7501, 7502, 7503, 7504 })
                Emp(no, 7500);
            AddUser("u7504", "pw", 7504);
            var b = Open("admin", "/UserDefineGroup.aspx", true);
            // Unchecking row ctl02's chk1 removes day 1 hour 1, which the loop below checks.
            Resp r = Post(b, "btnOk", "drpSection=7500", "hdSelectedFields=7503,", "DateStartDate=1410/01/01", "-gridViewTimes$ctl02$chk1");
            Assert.Contains("تعداد 2 رکورد جدید ثبت شد", Text(r));
            foreach (string id in new[] { "7501", "7502" })
            {
                User u = P.Get_UserByID(id);
                // Each new user's id equals the employee number, is self-service only and
                // web-enabled, and has its password encrypted from the same number.
                Assert.Equal(new object[] { double.Parse(id), true, true, new DateTime(2031, 3, 21), "admin" },
                    new object[] { u.USERS_EmpNo, u.USERS_OnlySelf, u.WebUse, u.USERS_DEACTIV_DATE, u.USERS_Father });
                Assert.True(P.Check_UserCanLogin(id, Enc(id, id)));
                Assert.Equal(7 * 24 - 1, Hours(id).Length);
                Assert.DoesNotContain("1:1", Hours(id));
            }
            Assert.Null(P.Get_UserByID("7503"));
            Assert.Null(P.Get_UserByID("7504"));
        }

        [Fact]
        public void BulkUpdateSelfServiceUsers()
        {
            Section(7600);
            Emp(7601, 7600);
            Emp(7602, 7600);
            AddUser("7601", "7601", 7601, true);
            var b = Open("admin", "/UserChangeGroup.aspx", true);
            Resp r = Post(b, "btnOk", "drpSection=7600", "DateStartDate=1412/01/01", "-gridViewTimes$ctl03$chk5");
            Assert.Contains("تعداد 1 رکورد تغییر یافت", Text(r));
            // Takes the deactivation date from DateStartDate; the password and other fields stay
            // as they were.
            Assert.Equal(new DateTime(2033, 3, 20), P.Get_UserByID("7601").USERS_DEACTIV_DATE);
            Assert.True(P.Check_UserCanLogin("7601", Enc("7601", "7601")));
            Assert.Equal(167, Hours("7601").Length);
            Assert.DoesNotContain("2:5", Hours("7601"));
            Assert.Equal("", P.getUserByEmp_No(7602));
        }

        [Theory]
        [InlineData("/UserDefineGroup.aspx")]
        [InlineData("/UserChangeGroup.aspx")]
        public void AdminOnly(string url)
        {
            AddUser("u7056", "pw");
            Assert.Equal("/AccessDenied.aspx", new Browser(site, "u7056").Get(url).Header("Location"));
        }

        [Fact]
        public void UserActivityLog()
        {
            AddUser("u7007", "pw");
            AddUser("u7077", "pw");
            using (var db = SiteHost.Db())
            {
                db.ACTNOPRs.InsertOnSubmit(new ACTNOPR { ACTNOPR_CODE = "7007", ACTNOPR_DESCR = "ثبت مرخصی" });
                foreach (var log in new[] { Tuple.Create("u7007", 9, "7007"), Tuple.Create("u7007", 17, "1"), Tuple.Create("u7077", 10, "7007") })
                    db.UserActionLogs.InsertOnSubmit(new UserActionLog { UserID = Xor(log.Item1), Emp_No = Xor("7007"), ComputerIP = Xor("10.0.0.7"),
                        ActionID = Xor(log.Item3), ActionDatetime = new DateTime(2026, 3, 21, log.Item2, 30, 0) });
                db.SubmitChanges();
            }
            var b = Open("admin", "/ReportsForm/RepActivity.aspx", true);
            // Selecting u7007's row leaves out u7077's log row; the date range spans only the day
            // of the rows.
            string[] range = { Row(b, "GridViewUserList", "u7007") + "chkSelect", "DatePickerStart=1405/01/01", "DatePickerEnd=1405/01/01" };
            Assert.Equal(new[] { "1 1405/01/01 09:30 u7007 7007 10.0.0.7 ثبت مرخصی", "2 1405/01/01 17:30 u7007 7007 10.0.0.7 ورود به برنامه" },
                Rows(Post(b, "btnView", range), "GridView1"));
            // Unchecking chkInOut drops the row with action "1".
            Assert.Equal(new[] { "1 1405/01/01 09:30 u7007 7007 10.0.0.7 ثبت مرخصی" }, Rows(Post(b, "btnView", range.Concat(new[] { "-chkInOut" }).ToArray()), "GridView1"));
        }

        [Fact]
        public void SendMessage()
        {
            AddUser("u7008", "pw");
            AddUser("u7009", "pw");
            var b = Open("admin", "/LoginForms/SendMessage.aspx", true);
            Resp r = Post(b, "btnOk", Box(b, "chkUsers", "u7008"), Box(b, "chkUsers", "u7009"), "txtMesaage=جلسه ساعت 10", "drpPriority=2");
            Assert.Contains("پیغام ارسال شد", Text(r));
            foreach (string to in new[] { "u7008", "u7009" })
            {
                Message m = P.GetUsersUnreadMessages(to).Single();
                Assert.Equal(new object[] { "admin", "جلسه ساعت 10", (short?)2, false, 0 }, new object[] { m.FromUserID, m.Message1, m.Priority, m.Status, m.ReplyID });
            }
        }

        [Fact]
        public void ReadAndReply()
        {
            Emp(7010, 1);
            AddUser("u7010", "pw", 7010);
            // The next message id is chosen by the test because the insert takes an explicit ID.
            int id = P.GetLastMessageID() + 1;
            P.Message_Insert(new Message { ID = id, FromUserID = "admin", ToUserID = "u7010", Message1 = "گزارش ماهانه", SenderName = "", Priority = 0, Status = false, ReplyID = 0, DateSend = DateTime.Now });
            var b = new Browser(site, "u7010");
            // An unread message makes the master page show a link to the message list.
            Assert.Matches("id=\"ctl00_lnkUnreadMeaasge\"[^>]*LoginForms/MessagesList.aspx", Ok(b.Get("/Default.aspx")).Body);
            Assert.Contains("href=\"ReadMessagePopUp.aspx?MessageID=" + id + "\"", Ok(b.Get("/LoginForms/MessagesList.aspx")).Body);
            Assert.Matches("txtMessage\">\\s*گزارش ماهانه<", Ok(b.Get("/LoginForms/ReadMessagePopUp.aspx?MessageID=" + id)).Body);
            // A message for another user must not be shown to u7010 through the popup, even when
            // its id is known.
            P.Message_Insert(new Message { ID = id + 1, FromUserID = "admin", ToUserID = "u7011", Message1 = "فیش حقوق", SenderName = "", Priority = 0, Status = false, ReplyID = 0, DateSend = DateTime.Now });
            Assert.DoesNotContain("فیش حقوق", Ok(b.Get("/LoginForms/ReadMessagePopUp.aspx?MessageID=" + (id + 1))).Body);
            Assert.Matches("txtMessage\">\\s*گزارش ماهانه<", Ok(b.Get("/LoginForms/ReadMessage.aspx")).Body);
            // Opening ReadMessage.aspx records the read time.
            Assert.NotNull(P.GetUsersMessageByMessageID(id).DateRead);
            Post(b, "btnOk");
            Assert.Contains("پیغام ارسال شد", Text(Post(b, "btnSend", "txtAnswer=ارسال شد")));
            // The reply is found through the ReplyID that the original message now holds.
            Message reply = P.GetUsersMessageByMessageID(P.GetUsersMessageByMessageID(id).ReplyID.Value);
            // SenderName is built from the linked employee's name and family.
            Assert.Equal(new object[] { "u7010", "admin", "ارسال شد", "Ali7010 Ahmadi" }, new object[] { reply.FromUserID, reply.ToUserID, reply.Message1, reply.SenderName });
            // With the only message read, the unread link disappears.
            Assert.DoesNotContain("ctl00_lnkUnreadMeaasge", b.Get("/Default.aspx").Body);
        }

        [Fact]
        public void SystemParametersAndPayrollLayout()
        {
            PARMFILE before = P.PARMFILE_GetLast();
            try
            {
                var b = Open("admin", "/SeldaFenUI/ParamFile.aspx", true);
                // The time "07:30" is stored as the number 730, as the next assertion checks.
                Assert.Contains("ذخیره شد", Text(Post(b, "btnSave", "txtgrp4_tit=گروه هفت", "txtBreakfast_S=07:30")));
                PARMFILE parm = P.PARMFILE_GetLast();
                Assert.Equal(new object[] { "گروه هفت", (short?)730 }, new object[] { parm.GRP4_TIT, parm.Breakfast_S });
                Assert.Contains(">گروه هفت</a>", b.Get("/Default.aspx").Body);
            }
            finally
            {
                // the other tests see the parameters as they were: every column back
                using (var db = SiteHost.Db())
                {
                    // Copies every mapped column of the snapshot onto the first row, so the
                    // changes made above are reverted whether the assertions passed or not.
                    PARMFILE row = db.PARMFILEs.First();
                    foreach (var column in typeof(PARMFILE).GetProperties().Where(c => c.IsDefined(typeof(System.Data.Linq.Mapping.ColumnAttribute), false)))
                        column.SetValue(row, column.GetValue(before));
                    db.SubmitChanges();
                }
            }
            var page = Open("admin", "/SeldaFenUI/ParamFile.aspx");
            Assert.Contains("انجام شد", Text(Post(page, "btnLoadPayHeader", "rbtnPay_format=0")));
            // Each line of PayHeaderText.txt must match a stored layout row written as
            // "LenChr#Type#Exper_#0|1", in the same order.
            Assert.Equal(File.ReadAllLines(Path.Combine(SiteHost.Site, "bin", "Output", "PayHeaderText.txt")),
                P.GetPayStructureText().Select(t => t.LenChr + "#" + t.Type + "#" + t.Exper_ + "#" + (t._Left ? 1 : 0)));
        }

        [Theory]
        [InlineData("txtCUR_YEAR=140", "فرمت عددی سال می بایست چهار رقمی باشد")]
        [InlineData("txtStart_Day=30", "روز شروع ماه نمی تواند از 29 بزرگتر باشد")]
        [InlineData("txtLunch_S=25:70", "زمان را اشتباه وارد کرده اید")]
        [InlineData("dpStartDateRamedan=1405/01/01|dpEndDateRamedan=1405/03/01", "تاریخ ماه رمضان حداکثر می تواند 31 روز باشد")]
        [InlineData("dpStartDateRamedan=1405/01/10|dpEndDateRamedan=1405/01/05", "تاریخ شروع ماه رمضان از تاریخ پایان آن باید کوچکتر باشد")]
        public void ParametersRefused(string field, string message)
        {
            // A snapshot of a few columns of every parameter row; it must be the same before and
            // after the refused save.
            Func<string> saved = () => string.Join(",", P.PARMFILE_GetAll().Select(c => c.CUR_YEAR + " " + c.START_DAY + " " + c.LUNCH_S + " " + c.EndDateRamedan + " " + c.GRP5_TIT));
            string before = saved();
            var b = Open("admin", "/SeldaFenUI/ParamFile.aspx");
            Assert.Contains(message, Text(Post(b, "btnSave", field.Split('|').Concat(new[] { "txtgrp5_tit=G7" }).ToArray())));
            Assert.Equal(before, saved());
        }

        [Fact]
        public void WorkingYearForTheSession()
        {
            var b = Open("admin", "/Poshtibany/ChangeCurrentYearTemporery.aspx", true);
            Assert.Contains("تغیرات ثبت شد", Text(Post(b, "btnOk", "txtCurrentYear=1399", "txtCurrentDay=21")));
            Assert.Contains("id=\"ctl00_lblCurrentYearX\">1399<", b.Get("/Default.aspx").Body);
            Assert.Contains("id=\"ctl00_lblCurrentYearX\">" + P.PARMFILE_GetLast().CUR_YEAR + "<", new Browser(site, "admin").Get("/Default.aspx").Body);
            Ok(b.Get("/Poshtibany/ChangeCurrentYearTemporery.aspx"));
            Assert.Contains("خطا در ثبت اطلاعات", Text(Post(b, "btnOk", "txtCurrentYear=13x9")));
            Assert.Contains("id=\"ctl00_lblCurrentYearX\">1399<", b.Get("/Default.aspx").Body);
        }

        [Fact]
        public void SwitchDatabase()
        {
            var b = Open("admin", "/Poshtibany/ChangeDataBaseInstance.aspx", true);
            var names = Regex.Matches(b.Last.Body, "name=\"[^\"]*RadioButtonListMain\" value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            Assert.Contains(SiteHost.Database, names);
            // Falls back to the current database when the list offers no other one.
            string other = names.FirstOrDefault(n => n != SiteHost.Database) ?? SiteHost.Database;
            string config = Path.Combine(site.Copy, "Web.config"), saved = File.ReadAllText(config);
            try
            {
                Assert.Contains("دیتابیس سیستم به " + other + " تغییر یافت", Text(Post(b, "RadioButtonListMain", "RadioButtonListMain=" + other)));
                Assert.Contains("Initial Catalog=" + other + ";", File.ReadAllText(config));
                // The rewrite must keep the SignInModule entry that MakeCopy added.
                Assert.Contains("name=\"TestSignIn\"", File.ReadAllText(config));
            }
            finally
            {
                // Writing the saved text back leaves the copy's configuration as it was for later
                // tests.
                File.WriteAllText(config, saved);
            }
        }

        [Fact]
        public void BackupDatabase()
        {
            AddUser("u7040", "pw");
            string file = Path.Combine(Path.GetTempPath(), "backup7-" + Guid.NewGuid().ToString("N") + ".sql");
            try
            {
                var b = Open("admin", "/Poshtibany/Backup.aspx", true);
                Post(b, "btnOk", "txtName=" + file, "txtPath=" + Path.GetTempPath());
                string dump = File.ReadAllText(file);
                Assert.Contains("Database: " + SiteHost.Database, dump);
                Assert.Contains("'u7040'", dump);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ReportFooter()
        {
            var b = Open("admin", "/ReportsForm/RepSubFooters.aspx", true);
            Post(b, "drpReportLists", "drpReportLists=acN81");
            Post(b, "btnOk", "txtFooter=امضای مدیر منابع انسانی");
            using (var db = SiteHost.Db())
                Assert.Equal("امضای مدیر منابع انسانی", db.RepSubFooters.Single(f => f.RepID == "acN81").SubFooter);
            b = Open("admin", "/ReportsForm/RepSubFooters.aspx");
            Assert.Matches("txtFooter\">\\s*امضای مدیر منابع انسانی<", Post(b, "drpReportLists", "drpReportLists=acN81").Body);
        }

        [Fact]
        public void RoundingRules()
        {
            var b = Open("admin", "/ReportsForm/frmRound.aspx", true);
            Post(b, "btnOk", "drpReportLists=7", "txtFrom=7", "txtTo=37", "txtRound=30");
            RoundKarkerd rule = P.GetAllRoundKarkard().Single(k => k.Card_NO == 7 && k.FromMin == 7);
            Assert.Equal(new int?[] { 37, 30 }, new[] { rule.ToMin, rule.RoundMin });
            b = Open("admin", "/ReportsForm/frmRound.aspx?KarKardID=" + rule.KarkerdID);
            Post(b, "btnOk", "txtFrom=8", "txtTo=38", "txtRound=15");
            rule = P.GetRoundKarKard(rule.KarkerdID);
            Assert.Equal(new int?[] { 8, 38, 15 }, new[] { rule.FromMin, rule.ToMin, rule.RoundMin });
            Post(Open("admin", "/ReportsForm/frmRound.aspx?KarKardID=" + rule.KarkerdID), "btnDelete");
            Assert.Null(P.GetRoundKarKard(rule.KarkerdID));
        }

        [Fact]
        public void RoundingAbove59Refused()
        {
            var b = Open("admin", "/ReportsForm/frmRound.aspx");
            Assert.Contains("سقف مجاز 59 میباشد", Text(Post(b, "btnOk", "drpReportLists=6", "txtFrom=7", "txtTo=70", "txtRound=30")));
            Assert.DoesNotContain(P.GetAllRoundKarkard(), k => k.Card_NO == 6);
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>Signs in through the Login user control on a page of the test copy only: Login.aspx itself ends on AccessDenied (no licence).</summary>
        Browser SignIn(string user, string password)
        {
            // The page is written once into the site copy and is reused by later calls.
            string page = Path.Combine(site.Copy, "LoginForms", "SignIn7.aspx");
            if (!File.Exists(page))
                File.WriteAllText(page, "<%@ Page Language=\"C#\" MasterPageFile=\"~/WebComman/SeldaFenUI/SeldaFenUI/MainMasterLogin.Master\" %>\n" +
                    "<asp:Content ContentPlaceHolderID=\"CpBody\" runat=\"server\"><uc:Login ID=\"Login1\" runat=\"server\" /></asp:Content>\n");
            // No sign-in header, so the Login control's own check of user, password, dates and
            // hours decides.
            var b = new Browser(site, null);
            Ok(b.Get("/LoginForms/SignIn7.aspx"));
            Post(b, "btnLogin", "txtUserName=" + user, "txtPassword=" + password);
            return b;
        }

        static string Enc(string password, string user)
        {
            return PasswordUtil.EncryptPassword(password, user, 12);
        }

        static void AddUser(string id, string password, double? emp = null, bool onlySelf = false, int years = 1)
        {
            // Deleting first lets a test run again on the same database; the user is active from
            // two years ago until years from now, with every hour allowed.
            P.DeleteUser(id);
            Assert.True(P.UserInsert(new User { USERS_ID = id, USERS_PASSWORD = Enc(password, id), USERS_NAME = id, USERS_EmpNo = emp, USERS_OnlySelf = onlySelf,
                USERS_ACTIVITY_DATE = DateTime.Now.AddYears(-2), USERS_DEACTIV_DATE = DateTime.Now.AddYears(years) }));
            P.UserTimeInsert(Enumerable.Range(1, 7).Select(d => Times(id, d, true)).ToList());
        }

        /// <summary>A day of the user's hour grid with every hour allowed or none.</summary>
        static UserTime Times(string user, int day, bool allowed)
        {
            // The hour columns USRTime_Clock1 to USRTime_Clock24 are set by reflection, all to the
            // same value.
            var t = new UserTime { USRTime_User = user, USRTime_Day = (byte)day };
            for (int h = 1; h <= 24; h++)
                typeof(UserTime).GetProperty("USRTime_Clock" + h).SetValue(t, allowed);
            return t;
        }

        static void Section(double no)
        {
            P.SectionInsert(new SECTION { SEC_NO = no, TITLE = "S" + no });
        }

        static void Emp(double no, double section)
        {
            // Inserts only when the employee is missing, so tests sharing an employee number can
            // each call this.
            if (P.EMPLOYEE_GetByID(no) == null)
                P.EMPLOYEE_Insert(SiteHost.Employee(no, e => { e.NAME = "Ali" + no; e.FAMILY = "Ahmadi"; e.SEC_NO = section; }), true);
        }

        /// <summary>The user's allowed hours as "day:hour".</summary>
        static string[] Hours(string user)
        {
            // A day-2 grid with every hour but 9 gives "2:1" to "2:24" without "2:9"; null hour
            // columns count as not allowed.
            return P.GetUserTimeByUserName(user).SelectMany(t => Enumerable.Range(1, 24)
                .Where(h => (bool?)typeof(UserTime).GetProperty("USRTime_Clock" + h).GetValue(t) == true).Select(h => t.USRTime_Day + ":" + h)).ToArray();
        }

        static string Xor(string text)
        {
            return PelbeLixProperties.ConvertXorToString(text);
        }

        Browser Open(string user, string url, bool menu = false)
        {
            var b = new Browser(site, user);
            Ok(b.Get(url));
            // The menu check fetches Default.aspx, which replaces Last, so the page is fetched
            // again below and later posts start from it.
            Assert.True(!menu || b.Get("/Default.aspx").Body.Contains("<a href=\"" + url + "\">"), url + " is not in the menu");
            if (menu)
                b.Get(url);
            return b;
        }

        static Resp Ok(Resp r)
        {
            // Fails on a 5xx status, an error page or exception name in the body, or a redirect to
            // AccessDenied, reporting the status and page text; returns r so calls can be chained.
            Assert.False(r.Status >= 500 || Regex.IsMatch(r.Body, @"Server Error|\wException\b") || (r.Header("Location") ?? "").Contains("AccessDenied"), r + "\n" + Text(r));
            return r;
        }

        /// <summary>
        /// Posts the page back as a browser does (its fields, the checked boxes, the selected options) with these changes: "id=value" sets a
        /// field (id = the end of its name), "id" checks a box, "-id" unchecks it; button: a submit button's id, or what __doPostBack
        /// names (a link, an auto-postback field), with "|argument" for __EVENTARGUMENT.
        /// </summary>
        static Resp Post(Browser b, string button, params string[] fields)
        {
            // The page being posted; all names below are resolved against it.
            string html = b.Last.Body;
            var form = b.Form();
            foreach (string f in fields)
            {
                // "-id" removes the field, "id" checks a box with its own value attribute (or "on"
                // when it has none), and "id=value" sets the field; each short id is turned into
                // the full name by Name.
                if (f.StartsWith("-"))
                    form.Remove(Name(html, f.Substring(1)));
                else if (!f.Contains("="))
                    form[Name(html, f)] = Browser.Attr(Regex.Match(html, "<input[^>]*name=\"" + Regex.Escape(Name(html, f)) + "\"[^>]*>").Value, "value") ?? "on";
                else
                    form[Name(html, f.Substring(0, f.IndexOf('=')))] = f.Substring(f.IndexOf('=') + 1);
            }
            string[] click = button.Split('|');
            // The regex needs type as the first attribute of the button; Name returns null for an
            // unknown id, and "-" then makes the test fail so the click is sent as a __doPostBack
            // target.
            if (Regex.IsMatch(html, "<input type=\"(?:submit|image)\" name=\"" + Regex.Escape(Name(html, click[0], false) ?? "-") + "\""))
                form[Name(html, click[0])] = "x";
            else
            {
                // Takes the full target from the page's __doPostBack call that ends in the id,
                // matching quotes written as &#39; or \&#39;.
                form["__EVENTTARGET"] = Regex.Match(html, "__doPostBack\\(\\\\?&#39;([^&\\\\]*?" + Regex.Escape(click[0]) + ")\\\\?&#39;").Groups[1].Value;
                form["__EVENTARGUMENT"] = click.Length > 1 ? click[1] : "";
            }
            // PostBack adds the page's hidden "__" fields to these.
            return Ok(b.PostBack(form.Select(kv => kv.Key + "=" + kv.Value).ToArray()));
        }

        /// <summary>The shortest field name ending in $id (the page's own field before a user control's).</summary>
        static string Name(string html, string id, bool must = true)
        {
            // Of "ctl00$CPMain$txtTel" and "ctl00$CPMain$uc$txtTel" the shorter is chosen; a name
            // equal to the id itself also matches.
            string name = Regex.Matches(html, "name=\"((?:[^\"]*\\$)?" + Regex.Escape(id) + ")\"").Cast<Match>().Select(m => m.Groups[1].Value).OrderBy(n => n.Length).FirstOrDefault();
            Assert.True(name != null || !must, "no field " + id);
            return name;
        }

        /// <summary>The check box of the CheckBoxList item with this value.</summary>
        static string Box(Browser b, string list, string value)
        {
            // Returns the "list$N" end of the box's name, for example "chkUsers$3", which Post
            // then widens to the full name; the value attribute must follow the name in the tag.
            var m = Regex.Match(b.Last.Body, "<input[^>]*name=\"[^\"]*\\$(" + Regex.Escape(list) + "\\$\\d+)\"[^>]*value=\"" + Regex.Escape(value) + "\"");
            Assert.True(m.Success, "no box " + list + " " + value);
            return m.Groups[1].Value;
        }

        /// <summary>"Grid$ctlNN$" of the grid row with a cell (or link) showing this text.</summary>
        static string Row(Browser b, string grid, string text)
        {
            // Takes the first table row holding an element id with "_grid_" and a cell whose whole
            // text is the given text.
            var row = Regex.Matches(b.Last.Body, "<tr.*?</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(tr => tr.Value).FirstOrDefault(tr => tr.Contains("_" + grid + "_") && Regex.IsMatch(tr, ">\\s*" + Regex.Escape(text) + "\\s*<"));
            Assert.True(row != null, "no row " + text + " in " + grid);
            // Gives for example "GridView2$ctl05$", to which callers append a button or check box
            // id.
            return grid + "$" + Regex.Match(row, "_" + grid + "_(ctl\\d+)_").Groups[1].Value + "$";
        }

        /// <summary>The grid's data rows as their cells' texts.</summary>
        static string[] Rows(Resp r, string grid)
        {
            // Only rows written as a bare "<tr>" that contain a td cell count, so header rows of
            // th cells are skipped.
            string table = Regex.Match(r.Body, "<table[^>]*id=\"[^\"]*_" + grid + "\".*?</table>", RegexOptions.Singleline).Value;
            return Regex.Matches(table, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>().Where(tr => tr.Value.Contains("<td"))
                .Select(tr => Text(tr.Groups[1].Value)).ToArray();
        }

        /// <summary>The tree node path ("2.0.5") of the node showing this text.</summary>
        static string Node(Browser b, string text)
        {
            // Reads the node path from the tree link that follows the node's text, the part before
            // ':' in its postback argument.
            var m = Regex.Match(b.Last.Body, "<span>" + Regex.Escape(text) + "</span>\\s*<a href=\"javascript:__doPostBack\\(&#39;[^&]*RadTreeView1&#39;,&#39;([\\d.]+):");
            Assert.True(m.Success, "no node " + text);
            return m.Groups[1].Value;
        }

        static string Text(Resp r)
        {
            return Text(r.Body);
        }

        static string Text(string html)
        {
            // Scripts and tags become spaces, then entities are decoded and whitespace collapsed,
            // so a message split across elements still matches as one phrase.
            return Regex.Replace(HttpUtility.HtmlDecode(Regex.Replace(html, "<script.*?</script>|<[^>]*>", " ", RegexOptions.Singleline)), "\\s+", " ").Trim();
        }
    }
}
