/*
 * Drives the site's employee pages and its position, grade, employment type and special group
 * tables as an HTTP client, then checks the outcome in the database through CoreProvider. Each
 * test first deletes or re-inserts its own rows (Emp, Lookups, Sql), so a rerun starts from the
 * same state. It then opens pages as admin with Open, posts them back with Post, which fills in
 * the page's own fields, and reads results with Text or from the raw HTML. Name and Row turn short
 * control ids into the full posted names. Upload builds a multipart request by hand for the image
 * page.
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
    /// <summary>Employees and the organisation tables through the site; keys 8000-8999.</summary>
    [Collection("Site")]
    public class EmployeesTests
    {
        private readonly SiteHost site;
        /// <summary>
        /// Reads and writes rows directly, both to set up data and to check what the pages saved.
        /// </summary>
        private readonly CoreProvider p = new CoreProvider();

        public EmployeesTests(SiteHost site)
        {
            this.site = site;
        }

        [Fact]
        public void AddEmployee()
        {
            Sql("DELETE FROM EMPLOYEE WHERE EMP_NO = 8001");
            // The true flag also asserts that the site menu links this list.
            var b = Open("/SeldaFen/EmployeeList.aspx", true);
            Post(b, "btnNew");
            // btnNew answers with a redirect rather than a page, so the Location header is what is
            // checked.
            Assert.Equal("/SeldaFen/EmployeeShow.aspx?hdNew=1", b.Last.Header("Location"));
            // the script's position 1 and employment type 3 fill the lists of a fresh database
            b = Open("/SeldaFen/EmployeeShow.aspx?hdNew=1");
            Assert.Matches("<option [^>]*value=\"1\">کارمند</option>(.|\n)*<option [^>]*value=\"3\">کارگر فصلی</option>", b.Last.Body);
            // Every other field keeps the value the fresh form renders, because Post sends the
            // whole form.
            Resp r = Post(b, "btnSave", "txtName=Reza", "txtFamily=Karimi", "txtEMP_NO=8001", "txtPERS_NO=88001", "drpPOS_NO=1",
                "drpEMP_TYPE=3", "DateEmp_Date=1404/01/05", "DateEnd_Date=1408/12/29", "txtKasrKar=010:30", "txtKarKardBezayeMorakhasi=07:20");
            Assert.Contains("عملیات ثبت با موفقیت انجام شد", Text(r));
            var e = p.EMPLOYEE_GetByID(8001);
            // The dates are Shamsi, so 1404/01/05 is stored as 2025-03-25. The shortfall "010:30"
            // is kept as hours times 100 plus minutes, giving 1030. A new employee is expected to
            // be active and not terminated.
            Assert.Equal(new object[] { "Reza", "Karimi", 88001d, 1, (short)3, new DateTime(2025, 3, 25), 1030, true, false },
                new object[] { e.NAME, e.FAMILY, e.PERS_NO, e.POS_NO, e.EMP_TYPE, e.EMP_DATE, e.KASR_KAR, e.SYS_ACTIVE, e.IsCut });
        }

        [Fact]
        public void FindEditAndMove()
        {
            Emp(8003);
            Emp(8004);
            var b = Open("/SeldaFen/EmployeeList.aspx");
            // btnOk searches by card number; the hit appears as a link to its EmployeeShow page.
            Post(b, "btnOk", "txtEmpNo=8003");
            Assert.Contains("href=\"EmployeeShow.aspx?EmpID=8003\"", b.Last.Body);
            b = Open("/SeldaFen/EmployeeShow.aspx?EmpID=8003");
            // Emp gives employee n the name "N" + n, which is what the name box shows.
            Assert.Contains("value=\"N8003\"", b.Last.Body);
            Resp r = Post(b, "btnSave", "txtFamily=Moradi", "drpDarsadNobatKari=2");
            Assert.Contains("عملیات ثبت با موفقیت انجام شد", Text(r));
            var e = p.EMPLOYEE_GetByID(8003);
            // Choice 2 of the shift percentage list is stored as 15. PERS_NO keeps Emp's value of
            // 80000 plus 8003 because the unchanged field is posted back as it was.
            Assert.Equal(new object[] { "Moradi", 15f, 88003d }, new object[] { e.FAMILY, e.NBAT_PRSNT, e.PERS_NO });
            // btnNext and btnPrev post from the same page state. Next should show 8004, and Prev
            // should return to 8003 with the family name just saved.
            r = Post(b, "btnNext");
            Assert.Contains("value=\"N8004\"", r.Body);
            r = Post(b, "btnPrev");
            Assert.Contains("value=\"Moradi\"", r.Body);
            Assert.Contains("ShowForm(&#39;../SearchEmployee.aspx&#39;", r.Body);
            // No button: the two hidden fields imitate what the search popup fills in before its
            // script submits the form.
            r = Post(b, null, "hdEmp_No=8004", "hdSearch=1");
            Assert.Contains("value=\"N8004\"", r.Body);
        }

        [Fact]
        public void Photo()
        {
            Emp(8005);
            var b = Open("/SeldaFen/EmployeeShow.aspx?EmpID=8005");
            Assert.Contains("ShowForm(&#39;UploadImages.aspx?EmpID=8005&#39;", b.Last.Body);
            // A 4×4 bitmap saved as JPEG gives a small valid image whose exact bytes can be
            // compared after the upload.
            var jpeg = new System.IO.MemoryStream();
            using (var bitmap = new System.Drawing.Bitmap(4, 4))
                bitmap.Save(jpeg, System.Drawing.Imaging.ImageFormat.Jpeg);
            Resp r = Upload("/SeldaFen/UploadImages.aspx?EmpID=8005", "FileUpload1", "me.jpg", jpeg.ToArray(), "btnOK");
            Assert.Contains("بارگذاری تصویر با موفقیت انجام شد", Text(r));
            Assert.Equal(jpeg.ToArray(), p.EMPLOYEE_GetByID(8005).Img.ToArray());
            // The upload page sets its hidden hdUpload flag to 1 after a successful upload.
            Assert.Matches("name=\"hdUpload\"[^>]*value=\"1\"", r.Body);
            // Button1 with hdImageNew=1 makes the show page write the stored image to
            // Images/Temp/<EmpID>.jpg and point its image and link at it.
            Post(b, "Button1", "hdImageNew=1");
            Assert.Contains("ShowForm(&#39;../Images/Temp/8005.jpg&#39;", b.Last.Body);
            Assert.Matches("<img[^>]*src=\"../Images/Temp/8005.jpg\"", b.Last.Body);
            // A separate admin browser fetches the temp file to show that it exists and is served.
            Assert.Equal(200, new Browser(site, "admin").Get("/Images/Temp/8005.jpg").Status);
            Post(b, "btnDelImage");
            Assert.Null(p.EMPLOYEE_GetByID(8005).Img);
        }

        [Fact]
        public void Terminate()
        {
            Emp(8006);
            Assert.Contains("ShowForm(&#39;EmployeeCut.aspx?EmpID=8006&#39;", Open("/SeldaFen/EmployeeShow.aspx?EmpID=8006").Last.Body);
            // The termination page takes a Shamsi date, which Shamsi below turns into the DateTime
            // expected in END_DATE.
            Resp r = Post(Open("/SeldaFen/EmployeeCut.aspx?EmpID=8006"), "btnOk", "DatePicker1=1404/06/31", "txtComment=Moved");
            Assert.Contains("عملیات با موفقیت انجام شد", Text(r));
            var e = p.EMPLOYEE_GetByID(8006);
            Assert.Equal(new object[] { true, Shamsi("1404/06/31"), "Moved" }, new object[] { e.IsCut, e.END_DATE, e.CUT_REASON });
        }

        [Fact]
        public void Reactivate()
        {
            Emp(8007);
            // The employee is terminated directly through the provider so that the cut-employees
            // list has a row for the reactivation link.
            p.EMPLOYEE_SetIsCut(true, new DateTime(2024, 1, 1), "Left", 8007);
            Assert.Contains("ShowForm(&#39;ChangeCut.aspx?EmpID=8007&#39;", Search("/EmployeesCutList.aspx", 8007).Body);
            // The new end date lies far in the future, because ChangeCut rejects dates before
            // today (see ReactivationNeedsAFutureEndDate).
            Resp r = Post(Open("/ChangeCut.aspx?EmpID=8007"), "btnSave", "DateEnd=1420/01/01");
            Assert.Contains("فعال شد", Text(r));
            var e = p.EMPLOYEE_GetByID(8007);
            Assert.Equal(new object[] { false, Shamsi("1420/01/01") }, new object[] { e.IsCut, e.END_DATE });
        }

        [Fact]
        public void DeactivateAndActivate()
        {
            Emp(8008);
            Assert.Contains("ShowForm(&#39;EmployeeSysActiveEdit.aspx?ID=8008&#39;", Search("/NewUI/EmployeeIsActiveList.aspx", 8008).Body);
            var edit = Open("/NewUI/EmployeeSysActiveEdit.aspx?ID=8008");
            // The edit page names the employee as Emp builds them, "N<no> F<no>".
            Assert.Contains("N8008 F8008", Text(edit.Last));
            // rdActiveDisactive=1 deactivates and 0 reactivates; the list then labels the employee
            // with the inactive text.
            Post(edit, "btnOk", "rdActiveDisactive=1");
            Assert.False(p.EMPLOYEE_GetByID(8008).SYS_ACTIVE);
            Assert.Contains("غیر فعال", Text(Search("/NewUI/EmployeeIsActiveList.aspx", 8008)));
            Post(Open("/NewUI/EmployeeSysActiveEdit.aspx?ID=8008"), "btnOk", "rdActiveDisactive=0");
            Assert.True(p.EMPLOYEE_GetByID(8008).SYS_ACTIVE);
            // a user without the list's rights changes nothing
            SiteHost.User("emp8read", null, 1, "acN36");
            var user = new Browser(site, "emp8read");
            user.Get("/NewUI/EmployeeSysActiveEdit.aspx?ID=8008");
            Post(user, "btnOk", "rdActiveDisactive=1");
            Assert.True(p.EMPLOYEE_GetByID(8008).SYS_ACTIVE);
        }

        [Fact]
        public void BrowseBySectionAndGroup()
        {
            // Section and group 8001 are created only when absent, so the test can run again on
            // the same database.
            if (p.GetSECTIONSData(8001d) == null)
                p.SectionInsert(new SECTION { SEC_NO = 8001, TITLE = "S8001" });
            if (p.GetGroupByID(8001) == null)
                p.GroupInsert(new GROUP { GRP_NO = 8001, TITLE = "G8001", DATE_ = 0, MOR_KASR = 1, MaxHOLID_MOJ = 2400 });
            foreach (double no in new[] { 8009, 8010, 8011 })
                Emp(no, e => { e.SEC_NO = 8001; e.GRP_NO = 8001; e.IsCut = no == 8011; });
            // Each entry splits into the word in the page names, the query parameter and the title
            // the page must show, e.g. "Group|GroupID|G8001" gives ShowPersonelByGroup.aspx and
            // ShowGroupEmployees.aspx?GroupID=8001.
            foreach (var list in new[] { "Section|SectionID|S8001", "Group|GroupID|G8001" }.Select(l => l.Split('|')))
            {
                Assert.Contains("ShowForm(&#39;Show" + list[0] + "Employees.aspx?" + list[1] + "=8001&#39;", Open("/Personeli/ShowPersonelBy" + list[0] + ".aspx", true).Last.Body);
                string text = Text(Open("/Personeli/Show" + list[0] + "Employees.aspx?" + list[1] + "=8001").Last);
                Assert.True(text.Contains(list[2]) && text.Contains("N8009") && text.Contains("N8010") && !text.Contains("N8011") && text.Contains("تعداد: 2"), text);
            }
        }

        [Theory]
        [InlineData("/SearchEmployee.aspx")]
        [InlineData("/Hardware/SearchEmployeeHDW.aspx")]
        public void SearchPopup(string url)
        {
            // The family name is unique among the test rows, so the search should return exactly
            // one employee.
            Emp(8012, e => e.FAMILY = "Jostoju");
            Resp r = Post(Open(url), "btnFind", "txtFamil=Jostoju");
            Assert.Contains("okClick('8012')", r.Body);
            // Exactly one okClick row means the search filtered by family name rather than listing
            // everyone.
            Assert.Single(Regex.Matches(r.Body, "okClick\\('\\d+'\\)"));
        }

        [Fact]
        public void WorkTimeMethod()
        {
            Emp(8013);
            Assert.Contains("ShowForm(&#39;RaveshMohasebehKarkardAll.aspx&#39;", Open("/Code/SeldaFen/RavesheMohasebeKarkarad.aspx", true).Last.Body);
            Assert.Contains("ShowForm(&#39;RavehsMohasebehKasrKarEdit.aspx?ID=8013&#39;", Search("/Code/SeldaFen/RavesheMohasebeKarkarad.aspx", 8013).Body);
            // Method 2 of the list is stored in FIX_KAR and listed with the manual label.
            Post(Open("/Code/SeldaFen/RavehsMohasebehKasrKarEdit.aspx?ID=8013"), "btnOk", "drpRaveshMohasebeKarkard=2");
            Assert.Equal(2, p.EMPLOYEE_GetByID(8013).FIX_KAR);
            Assert.Contains("دستی", Text(Search("/Code/SeldaFen/RavesheMohasebeKarkarad.aspx", 8013)));
            // The All page sets the method of every employee, so 8013 drops back to 0 as well.
            Post(Open("/Code/SeldaFen/RaveshMohasebehKarkardAll.aspx"), "btnOk", "drpRaveshMohasebeKarkard=0");
            Assert.Equal(0, p.EMPLOYEE_GetByID(8013).FIX_KAR);
        }

        [Fact]
        public void ShiftWorkPercentage()
        {
            const string list = "/Ralrator/Braronia_kara_ui/AttendDoghighTabdiliHa/DarsadNobatKari/";
            Emp(8014);
            Assert.Contains("ShowForm(&#39;DarsadNobatKariAll.aspx&#39;", Open(list + "DarsadNobatKari.aspx", true).Last.Body);
            Assert.Contains("ShowForm(&#39;DarsadEdit.aspx?ID=8014&#39;", Search(list + "DarsadNobatKari.aspx", 8014).Body);
            // Choice 3 is stored as 22.5 and listed as "22.5%"; the All page then resets every
            // employee to 0.
            Post(Open(list + "DarsadEdit.aspx?ID=8014"), "btnOk", "drpDarsadNobatKari=3");
            Assert.Equal(22.5f, p.EMPLOYEE_GetByID(8014).NBAT_PRSNT);
            Assert.Contains("22.5%", Text(Search(list + "DarsadNobatKari.aspx", 8014)));
            Post(Open(list + "DarsadNobatKariAll.aspx"), "btnOk", "drpDarsadNobatKari=0");
            Assert.Equal(0f, p.EMPLOYEE_GetByID(8014).NBAT_PRSNT);
        }

        [Fact]
        public void CompensableShortfall()
        {
            Emp(8015);
            var b = Open("/SeldaFen/KasrKareJobranShavandeh.aspx", true);
            Assert.Contains("ShowForm(&#39;KaseKarJobranShavanedehAllMount.aspx&#39;", b.Last.Body);
            Assert.Contains("ShowForm(&#39;KaseKarJobranShavanedehAllDay.aspx&#39;", b.Last.Body);
            Assert.Contains("ShowForm(&#39;KaseKarJobranShavanedehEdit.aspx?ID=8015&#39;", Search("/SeldaFen/KasrKareJobranShavandeh.aspx", 8015).Body);
            // txtR feeds RKASR_KAR and txtD feeds KASR_KAR, both as hours times 100 plus minutes:
            // "01:30" becomes 130 and "012:00" becomes 1200.
            Post(Open("/SeldaFen/KaseKarJobranShavanedehEdit.aspx?ID=8015"), "btnOk", "txtR=01:30", "txtD=012:00");
            var e = p.EMPLOYEE_GetByID(8015);
            Assert.Equal(new int?[] { 130, 1200 }, new int?[] { e.RKASR_KAR, e.KASR_KAR });
            string text = Text(Search("/SeldaFen/KasrKareJobranShavandeh.aspx", 8015));
            Assert.True(text.Contains("012:00") && text.Contains("01:30"), text);
            // The monthly All page sets KASR_KAR through txtD and the daily All page sets
            // RKASR_KAR through txtR, for every employee.
            Post(Open("/SeldaFen/KaseKarJobranShavanedehAllMount.aspx"), "btnOk", "txtD=000:00");
            Post(Open("/SeldaFen/KaseKarJobranShavanedehAllDay.aspx"), "btnOk", "txtR=00:00");
            e = p.EMPLOYEE_GetByID(8015);
            Assert.Equal(new int?[] { 0, 0 }, new int?[] { e.RKASR_KAR, e.KASR_KAR });
        }

        [Fact]
        public void Positions()
        {
            // The position page's number box is named txtGradeNo; the test posts to it under that
            // name.
            Sql("DELETE FROM POSITIONS WHERE POS_NO = 8002");
            Assert.Contains("ShowForm(&#39;PositionEdit.aspx&#39;", Open("/Code/SeldaFen/Positions.aspx", true).Last.Body);
            Post(Open("/Code/SeldaFen/PositionEdit.aspx"), "btnOk", "txtGradeNo=8002", "txtTitle=Manager");
            Assert.Equal("Manager", p.GetPOSITIONData(8002).TITLE);
            var list = Open("/Code/SeldaFen/Positions.aspx");
            Assert.Contains("ShowForm(&#39;PositionEdit.aspx?ID=8002&#39;", list.Last.Body);
            Post(Open("/Code/SeldaFen/PositionEdit.aspx?ID=8002"), "btnOk", "txtTitle=Director");
            Assert.Equal("Director", p.GetPOSITIONData(8002).TITLE);
            // Row finds the posted name of the Delete button in the grid row whose cell is 8002.
            Post(list, Row(list, "8002", "btnDelete"));
            Assert.Null(p.GetPOSITIONData(8002));
        }

        [Fact]
        public void Grades()
        {
            Sql("DELETE FROM GRADES WHERE GRADE_NO = 8002");
            Assert.Contains("ShowForm(&#39;GradeEdit.aspx&#39;", Open("/GradesList.aspx", true).Last.Body);
            Post(Open("/GradeEdit.aspx"), "btnOk", "txtGradeNo=8002", "txtTitle=Diploma");
            Assert.Equal("Diploma", p.GetGradeByID(8002).TITLE);
            Post(Open("/GradeEdit.aspx?Grade_No=8002"), "btnOk", "txtTitle=Bachelor");
            Assert.Equal("Bachelor", p.GetGradeByID(8002).TITLE);
            var list = Open("/GradesList.aspx");
            Assert.Contains("ShowForm(&#39;GradeEdit.aspx?Grade_No=8002&#39;", list.Last.Body);
            // The list page confirms the delete in its text, and the row is then gone from GRADES.
            Assert.Contains("عملیات حذف انجام شد", Text(Post(list, Row(list, "8002", "btnDelete"))));
            Assert.Null(p.GetGradeByID(8002));
        }

        /// <summary>Special groups 4 and 5: the menu shows them under the titles PARMFILE gives them, and only then.</summary>
        [Theory]
        [InlineData("4", "/GRP4.aspx", "/Grp4Edit.aspx")]
        [InlineData("5", "/Grp51.aspx", "/Grp5Edit.aspx")]
        public void SpecialGroups(string level, string listUrl, string editUrl)
        {
            // Level 4 and level 5 rows come from different provider methods, so the title lookup
            // is chosen once and reused after each save.
            Func<string> title = () => level == "4" ? p.SPECIAL_GRP_GetByID(8001)?.title : p.SPECIAL_GRP5_GetByID(8001)?.Title;
            Sql(level == "4" ? "DELETE FROM SPECIAL_GRP WHERE spgrp_no = 8001" : "DELETE FROM SPECIAL_GRP5 WHERE Spgrp5_No = 8001");
            // Non-empty PARMFILE titles make the menu link the page under that title; the finally
            // block clears them so that later tests see the default menu.
            Parm(f => { f.GRP4_TIT = "Level4"; f.GRP5_TIT = "Level5"; });
            try
            {
                var list = Open(listUrl);
                Assert.Contains("<a href=\"" + listUrl + "\">Level" + level + "</a>", list.Last.Body);
                // ShowForm links are relative, so the leading slash of the edit URL is dropped.
                Assert.Contains("ShowForm(&#39;" + editUrl.Substring(1) + "&#39;", list.Last.Body);
                Post(Open(editUrl), "btnOk", "txtGradeNo=8001", "txtTitle=Unit");
                Assert.Equal("Unit", title());
                Assert.Contains("ShowForm(&#39;" + editUrl.Substring(1) + "?ID=8001&#39;", Open(listUrl).Last.Body);
                var edit = Open(editUrl + "?ID=8001");
                Assert.Contains("Level" + level, Text(edit.Last));
                Post(edit, "btnOk", "txtTitle=Branch");
                Assert.Equal("Branch", title());
            }
            finally
            {
                Parm(f => { f.GRP4_TIT = ""; f.GRP5_TIT = ""; });
            }
            // With the titles cleared, the home page must no longer link the list.
            Assert.DoesNotContain("<a href=\"" + listUrl + "\">", Open("/Default.aspx").Last.Body);
        }

        /// <summary>An edit page saves nothing for a user who may only read its list.</summary>
        [Theory]
        [InlineData("/Code/SeldaFen/PositionEdit.aspx", "acN36", "txtGradeNo", "POSITIONS WHERE POS_NO")]
        [InlineData("/GradeEdit.aspx", "AcGrades74", "txtGradeNo", "GRADES WHERE GRADE_NO")]
        [InlineData("/Grp4Edit.aspx", "acN36", "txtGradeNo", "SPECIAL_GRP WHERE spgrp_no")]
        [InlineData("/Grp5Edit.aspx", "acN36", "txtGradeNo", "SPECIAL_GRP5 WHERE Spgrp5_No")]
        [InlineData("/WZaltaVel/Apps/SeldaFen/EmployeeTypeEdit.aspx", "AcEmpTypes72", "txtEmpTypeNo", "EmpTypes WHERE Emptype_no")]
        public void EditPagesSaveNothingForAUserWhoMayOnlyRead(string url, string form, string number, string rows)
        {
            // rows ends in a key column, so appending " = 8003" forms both the delete and the
            // count query.
            Sql("DELETE FROM " + rows + " = 8003");
            // The user is given only the list's form right, so btnOk must not insert a row.
            SiteHost.User("emp8read", null, 1, form);
            var b = new Browser(site, "emp8read");
            b.Get(url);
            Post(b, "btnOk", number + "=8003", "txtTitle=Read");
            using (var dc = SiteHost.Db())
                Assert.Equal(0, dc.ExecuteQuery<int>("SELECT COUNT(*) FROM " + rows + " = 8003").Single());
        }

        [Fact]
        public void EmploymentTypes()
        {
            Sql("DELETE FROM EmpTypes WHERE Emptype_no = 8002");
            Assert.Contains("ShowForm(&#39;EmployeeTypeEdit.aspx&#39;", Open("/WZaltaVel/Apps/SeldaFen/EmployeeTypeList.aspx", true).Last.Body);
            Post(Open("/WZaltaVel/Apps/SeldaFen/EmployeeTypeEdit.aspx"), "btnOk", "txtEmpTypeNo=8002", "txtTitle=Contract");
            Assert.Equal("Contract", p.GetEmpTypeData(8002).title);
            Post(Open("/WZaltaVel/Apps/SeldaFen/EmployeeTypeEdit.aspx?EmpType_No=8002"), "btnOk", "txtTitle=Permanent");
            Assert.Equal("Permanent", p.GetEmpTypeData(8002).title);
            var list = Open("/WZaltaVel/Apps/SeldaFen/EmployeeTypeList.aspx");
            Assert.Contains("ShowForm(&#39;EmployeeTypeEdit.aspx?EmpType_No=8002&#39;", list.Last.Body);
            Assert.Contains("عملیات حذف انجام شد", Text(Post(list, Row(list, "8002", "btnDelete"))));
            Assert.Null(p.GetEmpTypeData(8002));
        }

        /// <summary>EmployeeShow refuses a new employee with a required field empty, dates the wrong way round, a taken number or a bad time.</summary>
        [Theory]
        [InlineData("txtName=", "لطفا نام و نام خانوادگی را وارد کنید")]
        [InlineData("DateEmp_Date=", "لطفا تاریخ را وارد کنید")]
        [InlineData("DateEnd_Date=1403/01/01", "تاریخ استخدام نمیتواند از تاریخ پایان کار کوچکتر باشد")]
        [InlineData("txtEMP_NO=8016", "شماره کارت تکراری میباشد")]
        [InlineData("txtPERS_NO=88016", "شماره پرسنلی تکراری میباشد...")]
        [InlineData("txtTakhirRozaneh=00:75", "زمان تاخیر روزانه صحیح وارد شود")]
        public void EmployeeShowRefuses(string field, string message)
        {
            Emp(8016);
            Sql("DELETE FROM EMPLOYEE WHERE EMP_NO = 8017");
            // The parameter field comes last and replaces the same field set earlier in the call.
            // For example, "txtEMP_NO=8016" swaps in the card number that Emp(8016) just took.
            Resp r = Post(Open("/SeldaFen/EmployeeShow.aspx?hdNew=1"), "btnSave", "txtName=Reza", "txtFamily=Karimi", "txtEMP_NO=8017",
                "txtPERS_NO=88017", "drpPOS_NO=8001", "drpEMP_TYPE=8001", "DateEmp_Date=1404/01/05", "DateEnd_Date=1408/12/29", field);
            Assert.Contains(message, Text(r));
            // A refused save must neither create 8017 nor touch the existing 8016.
            Assert.Null(p.EMPLOYEE_GetByID(8017));
            Assert.Equal("F8016", p.EMPLOYEE_GetByID(8016).FAMILY);
        }

        /// <summary>Termination needs a reason and a date not before the hire date (2020-01-01 = 1398/10/11).</summary>
        [Theory]
        [InlineData("txtComment=", "لطفا توضیحات داده شود")]
        [InlineData("DatePicker1=1398/10/10", "به علت کوچکتر بودن تاریخ استخدام از تاریخ قطع کار این عملیات انجام نمیشود")]
        public void TerminationRefuses(string field, string message)
        {
            Emp(8018);
            // As in EmployeeShowRefuses, the trailing field overrides the valid one. 1398/10/10 is
            // one day before the hire date named above.
            Resp r = Post(Open("/SeldaFen/EmployeeCut.aspx?EmpID=8018"), "btnOk", "DatePicker1=1404/06/31", "txtComment=Moved", field);
            Assert.Contains(message, Text(r));
            Assert.False(p.EMPLOYEE_GetByID(8018).IsCut);
        }

        [Fact]
        public void ReactivationNeedsAFutureEndDate()
        {
            Emp(8019);
            p.EMPLOYEE_SetIsCut(true, new DateTime(2024, 1, 1), "Left", 8019);
            // 1402/01/01 is already in the past, so the employee stays terminated.
            Resp r = Post(Open("/ChangeCut.aspx?EmpID=8019"), "btnSave", "DateEnd=1402/01/01");
            Assert.Contains("لطفا تاریخ را از تاریخ جاری بزرگتر انتخاب کنید", Text(r));
            Assert.True(p.EMPLOYEE_GetByID(8019).IsCut);
        }

        /// <summary>The all-employees shortfall pages refuse minutes over 59 and change nobody.</summary>
        [Theory]
        [InlineData("/SeldaFen/KaseKarJobranShavanedehAllMount.aspx", "txtD=010:75")]
        [InlineData("/SeldaFen/KaseKarJobranShavanedehAllDay.aspx", "txtR=01:75")]
        public void ShortfallForAllRefusesBadMinutes(string url, string field)
        {
            // Starting values other than 0 show that a refused post changes nobody.
            Emp(8020, e => { e.KASR_KAR = 500; e.RKASR_KAR = 20; });
            Assert.Contains("لطفا زمان را صحیح وارد کنید", Text(Post(Open(url), "btnOk", field)));
            var e2 = p.EMPLOYEE_GetByID(8020);
            Assert.Equal(new int?[] { 20, 500 }, new int?[] { e2.RKASR_KAR, e2.KASR_KAR });
        }

        /// <summary>A grade or employment type that an employee has is not deleted.</summary>
        [Theory]
        [InlineData("/GradesList.aspx")]
        [InlineData("/WZaltaVel/Apps/SeldaFen/EmployeeTypeList.aspx")]
        public void DeleteRefusedWhileInUse(string url)
        {
            if (p.GetGradeByID(8003) == null)
                p.GRADE_Insert(new GRADE { GRADE_NO = 8003, TITLE = "G8003" });
            Emp(8021, e => e.GRADE_NO = 8003);
            var list = Open(url);
            // Emp gives every employee employment type 8001, so that row is in use as well as
            // grade 8003.
            string key = url == "/GradesList.aspx" ? "8003" : "8001";
            Assert.Contains("شما نمیتوانید این رکورد را حذف کنید", Text(Post(list, Row(list, key, "btnDelete"))));
            Assert.True(p.GetGradeByID(8003) != null && p.GetEmpTypeData(8001) != null);
        }

        /// <summary>The edit pages of grades and employment types refuse a number that exists.</summary>
        [Theory]
        [InlineData("/GradeEdit.aspx", "txtGradeNo")]
        [InlineData("/WZaltaVel/Apps/SeldaFen/EmployeeTypeEdit.aspx", "txtEmpTypeNo")]
        public void DuplicateNumberRefused(string url, string field)
        {
            if (p.GetGradeByID(8001) == null)
                p.GRADE_Insert(new GRADE { GRADE_NO = 8001, TITLE = "G8001" });
            // Lookups makes sure employment type 8001 exists, so both pages meet a taken number.
            Lookups();
            var b = Open(url);
            // The number box itself is the postback target, going as __EVENTTARGET; the page
            // checks the number then and disables btnOk.
            Resp r = Post(b, field, field + "=8001");
            Assert.Contains("شماره تکراری است", Text(r));
            Assert.Matches("name=\"[^\"]*btnOk\"[^>]*disabled", r.Body);
        }

        [Fact]
        public void EmploymentType3IsReadOnly()
        {
            // Employment type 3 opens with both its save button and its title box disabled.
            var b = Open("/WZaltaVel/Apps/SeldaFen/EmployeeTypeEdit.aspx?EmpType_No=3");
            Assert.Matches("name=\"[^\"]*btnOk\"[^>]*disabled", b.Last.Body);
            Assert.Matches("name=\"[^\"]*txtTitle\"[^>]*disabled", b.Last.Body);
        }

        /// <summary>Searches a list page (its UCSearch) for one card number.</summary>
        Resp Search(string url, double empNo)
        {
            // Opens the list as admin, asserts the menu links it, and searches with btnOk on the
            // txtEmpNo box. Callers pass whole card numbers, which format without decimals, e.g.
            // 8013 → "8013".
            return Post(Open(url, true), "btnOk", "txtEmpNo=" + empNo);
        }

        /// <summary>The name of the control id in the grid row whose cell is key.</summary>
        static string Row(Browser b, string key, string id)
        {
            // The tempered pattern (?!</tr>) stops a match from spanning rows, so the match is the
            // single row that has a cell exactly equal to key.
            var row = Regex.Match(b.Last.Body, "<tr[^>]*>((?!</tr>).)*<td>" + key + "</td>((?!</tr>).)*</tr>", RegexOptions.Singleline);
            Assert.True(row.Success, "no row " + key);
            return Name(row.Value, id);
        }

        static DateTime Shamsi(string date)
        {
            // Splits "yyyy/mm/dd" into year, month and day, e.g. "1404/01/05" gives 1404, 1, 5,
            // which PersianCalendar turns into 2025-03-25 at midnight.
            int[] d = date.Split('/').Select(int.Parse).ToArray();
            return new System.Globalization.PersianCalendar().ToDateTime(d[0], d[1], d[2], 0, 0, 0, 0);
        }

        static void Parm(Action<PARMFILE> change)
        {
            // Changes the first PARMFILE row and saves it in one context; SubmitChanges writes
            // only the properties that change altered.
            using (var dc = SiteHost.Db())
            {
                change(dc.PARMFILEs.First());
                dc.SubmitChanges();
            }
        }

        /// <summary>Opens url and posts it back as multipart/form-data with one file and the button pressed.</summary>
        Resp Upload(string url, string field, string fileName, byte[] data, string button)
        {
            // The page is fetched first so that its hidden fields, such as the view state, and the
            // real control names can be copied into the post.
            string html = Open(url).Last.Body, boundary = "----8000";
            var body = new System.IO.MemoryStream();
            Action<string> write = s => { byte[] a = System.Text.Encoding.UTF8.GetBytes(s); body.Write(a, 0, a.Length); };
            // Each hidden input becomes its own form-data part; a missing value is sent as empty.
            foreach (Match m in Regex.Matches(html, "<input[^>]*type=\"hidden\"[^>]*>"))
                write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + Browser.Attr(m.Value, "name") + "\"\r\n\r\n" + (Browser.Attr(m.Value, "value") ?? "") + "\r\n");
            // Sending the button's name with any value is how the page learns which button was
            // pressed.
            write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + Name(html, button) + "\"\r\n\r\nx\r\n");
            write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + Name(html, field) + "\"; filename=\"" + fileName + "\"\r\nContent-Type: image/jpeg\r\n\r\n");
            body.Write(data, 0, data.Length);
            // The closing delimiter ends in "--" after the boundary, which ends the multipart
            // body.
            write("\r\n--" + boundary + "--\r\n");
            // url must contain '?': the part before it becomes the path and the part after it the
            // query.
            int q = url.IndexOf('?');
            var req = new Req { Verb = "POST", Path = url.Substring(0, q), Query = url.Substring(q + 1), Body = body.ToArray() };
            req.Headers.Add(new[] { "Host", "localhost" });
            // The sign-in header signs the request in as admin, since this request does not go
            // through Browser.
            req.Headers.Add(new[] { SignInModule.Header, "admin" });
            req.Headers.Add(new[] { "Content-Type", "multipart/form-data; boundary=" + boundary });
            req.Headers.Add(new[] { "Content-Length", req.Body.Length.ToString() });
            return site.Send(req);
        }

        /// <summary>Position 8001 and employment type 8001, the lists EmployeeShow needs.</summary>
        void Lookups()
        {
            // Each row is inserted only when absent, so repeated calls and reruns are harmless.
            if (p.GetPOSITIONData(8001) == null)
                p.Position_Insert(8001, "P8001");
            if (p.GetEmpTypeData(8001) == null)
                p.EmpType_Insert(new EmpType { Emptype_no = 8001, title = "T8001" });
        }

        /// <summary>Employee no of section 1, group 1, position and type 8001, made afresh (change: other values).</summary>
        EMPLOYEE Emp(double no, Action<EMPLOYEE> change = null)
        {
            Lookups();
            // {0} is passed as a command parameter, so the number is not pasted into the SQL text.
            Sql("DELETE FROM EMPLOYEE WHERE EMP_NO = {0}", no);
            // PERS_NO is the card number plus 80000, e.g. 8003 gives 88003. change runs after
            // these defaults and before the insert, so it can override them.
            var e = SiteHost.Employee(no, x => { x.PERS_NO = no + 80000; x.EMP_TYPE = 8001; x.POS_NO = 8001; });
            change?.Invoke(e);
            p.EMPLOYEE_Insert(e, true);
            return e;
        }

        static void Sql(string command, params object[] args)
        {
            using (var dc = SiteHost.Db())
                dc.ExecuteCommand(command, args);
        }

        /// <summary>Opens url as admin (menu: the menu links it).</summary>
        Browser Open(string url, bool menu = false)
        {
            var b = new Browser(site, "admin");
            Resp r = b.Get(url);
            // A page counts as opened only with status 200 and no error page or exception name in
            // the body; the message carries the response and its text.
            Assert.True(r.Status == 200 && !Regex.IsMatch(r.Body, @"Server Error|\wException\b"), url + ": " + r + "\n" + Text(r));
            // With menu set, the page must contain a link whose href is exactly url; the master
            // page carries the menu.
            Assert.True(!menu || r.Body.Contains("<a href=\"" + url + "\">"), url + " is not in the menu");
            return b;
        }

        /// <summary>
        /// Posts the page back as a browser does: every enabled field with its value, the given id=value fields set (an id is
        /// the end of the field's name) and the button pressed (a LinkButton's name goes as __EVENTTARGET; none: a script's submit).
        /// </summary>
        Resp Post(Browser b, string button, params string[] fields)
        {
            string html = b.Last.Body;
            var form = b.Form();
            foreach (string f in fields)
                form[Name(html, f.Substring(0, f.IndexOf('=')))] = f.Substring(f.IndexOf('=') + 1);
            // A button that already contains '$' is taken as a full control name; null means no
            // button.
            string target = button == null || button.Contains("$") ? button : Name(html, button);
            // A submit input is pressed by sending its name; anything else is treated as a
            // LinkButton or autopostback control and goes as __EVENTTARGET. When button is null,
            // "\n" stands in so that nothing matches and neither is set.
            if (Regex.IsMatch(html, "type=\"submit\"[^>]*name=\"" + Regex.Escape(target ?? "\n") + "\""))
                form[target] = "x";
            else if (target != null)
                form["__EVENTTARGET"] = target;
            Resp r = b.PostBack(form.Select(kv => kv.Key + "=" + kv.Value).ToArray());
            // Any 5xx status or error text fails the test here, so callers only check the page's
            // own messages.
            Assert.False(r.Status >= 500 || Regex.IsMatch(r.Body, @"Server Error|\wException\b"), r + "\n" + Text(r));
            return r;
        }

        static string Name(string html, string id)
        {
            // Matches either a name attribute equal to id or ending in "$" + id, or a __doPostBack
            // call whose target ends in "$" + id. The first match in the page is used.
            var m = Regex.Match(html, "name=\"((?:[^\"]*\\$)?" + Regex.Escape(id) + ")\"|__doPostBack\\(&#39;([^&]*\\$" + Regex.Escape(id) + ")&#39;");
            Assert.True(m.Success, "no field " + id);
            // Group 1 holds a name attribute and group 2 a postback target; only one of them
            // matches.
            return m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
        }

        /// <summary>The page's text without the master's menu.</summary>
        static string Text(Resp r)
        {
            // Removes scripts and tags, turns runs of whitespace into single spaces, then decodes
            // entities so that Persian text and &#39; read as plain characters.
            string text = HttpUtility.HtmlDecode(Regex.Replace(r.Body, "<script.*?</script>|<[^>]*>|\\s+", " ", RegexOptions.Singleline));
            // Keeps only what follows the loading text, whose 18 characters are skipped, and
            // collapses the spaces left by removed tags.
            return Regex.Replace(text.Substring(text.IndexOf("در حال بارگذاری...") + 18), " +", " ").Trim();
        }
    }
}
