/*
 * Builds a monthly shift-schedule report for the employees of the chosen sections and shows it in
 * a report viewer. Page_Load fills the section checklist, shows the current year and preselects a
 * month; btnView_Click then reads those controls. If chboxfillData is checked, the day-by-day
 * shift values for that month and year come from EMP_SHIF. Otherwise only employee rows are read,
 * giving rows with empty day columns. The rows are sorted and passed to an RDLC report, along with
 * header text, flags that hide days 30 and 31, and one label for each of the 31 day columns.
 */
using Common;
using Core;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace SeldaFen
{
    public partial class frmMonthlyTimeShift : System.Web.UI.Page
    {
        /// <summary>
        /// Created with each page instance. It supplies the current year, the section list and the
        /// report sub-footer.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Runs only on the first request. On postbacks the controls keep the values set
                // here.
                CheckUserAccess1.FormName = "acN122";
                // The form name is saved in ViewState because btnView_Click reads it back there to
                // ask the provider for the report sub-footer.
                ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);
                // labYear holds the current year. btnView_Click later uses it as the year query
                // argument and in the month header.
                labYear.Text = _stProvider.useParmfileDate().CUR_YEAR.Value.ToString();
                // GetDateItem's result for today with selector 1, minus one, is used as a
                // zero-based item index. For example, a result of 7 selects index 6, the seventh
                // month item. A result outside the list's range throws.
                DropDownList1.Items[(csFunctions.GetDateItem(DateTime.Now.Date.ToOADate(), 1)) - 1].Selected = true;
                // hdFiterShowType is "1" here and whenever the view step stops early;
                // btnView_Click sets it to "0" at its start.
                hdFiterShowType.Value = "1";
                List<SECTION> list = new List<SECTION>();
                list = _stProvider.SECTION_GetAll();
                CheckBoxList1.DataSource = list;
                // Each checkbox value is a section's Sec_No. btnView_Click passes these values as
                // query parameters for the IN list.
                CheckBoxList1.DataValueField = "Sec_No";
                CheckBoxList1.DataTextField = "Title";
                CheckBoxList1.DataBind();
                // Stores how many sections were bound.
                hdCountSECTIONs.Value = list.Count.ToString();

            }
        }

        protected void btnView_Click(object sender, EventArgs e)
        {
            // Reads the form name that Page_Load stored on the first request. It is passed to
            // GetRepSubFooter below.
            string lastPage = (string)ViewState["UserAccessFormName"];
            hdFiterShowType.Value = "0";
            // The report panel stays hidden unless the report is fully built further down.
            Panel2.Visible = false;


            // The IN list starts with "-1" so it is never empty. With no section ticked, the SQL
            // reads "IN (-1)" rather than the invalid "IN ()".
            string listSectionNo = "-1";
            List<object> queryArgs = new List<object>();
            // Builds a yyyymmdd string for the first day of the chosen month, pads the month to
            // two digits, converts it with PersianToGregorian and keeps it as an OLE date. For
            // example, a year of 1402 and month 7 give "14020701".
            double StartMonth_Date = csFunctions.PersianToGregorian(_stProvider.useParmfileDate().CUR_YEAR.Value.ToString()
                + int.Parse(DropDownList1.SelectedValue).ToString("00") + "01").ToOADate();
            for (int i = 0; i <= CheckBoxList1.Items.Count - 1; i++)
            {
                if (CheckBoxList1.Items[i].Selected == true)
                {
                    // Each ticked section adds a numbered placeholder, and its value is added at
                    // the same index. For example, ticking two sections gives "-1,{0},{1}" with
                    // queryArgs holding both Sec_No values.
                    listSectionNo = listSectionNo + ",{" + queryArgs.Count + "}";
                    queryArgs.Add(CheckBoxList1.Items[i].Value);
                }
            }
            List<AbsentPresent> p = new List<AbsentPresent>();

            // The checkbox chooses between the stored month's shifts and a blank sheet that lists
            // only the employees.
            if (chboxfillData.Checked == true)
            {
                // S1 to S31 are cast to varchar and aliased D1 to D31, so each day's shift value
                // maps onto the matching AbsentPresent property.
                string s = @"SELECT     EMPLOYEE.EMP_NO,EMPLOYEE.Pers_No,EMPLOYEE.NAME,EMPLOYEE.FAMILY, EMPLOYEE.NAME + '-' + EMPLOYEE.FAMILY AS FullName, EMPLOYEE.SEC_NO, SECTIONS.TITLE, CAST(EMP_SHIF.S1 AS varchar) AS D1, CAST(EMP_SHIF.S2 AS varchar) AS D2, " +
                         "CAST(EMP_SHIF.S3 AS varchar) AS D3, CAST(EMP_SHIF.S4 AS varchar) AS D4, CAST(EMP_SHIF.S5 AS varchar) AS D5, CAST(EMP_SHIF.S6 AS varchar) AS D6, CAST(EMP_SHIF.S7 AS varchar) AS D7, CAST(EMP_SHIF.S8 AS varchar) AS D8, CAST(EMP_SHIF.S9 AS varchar) AS D9, " +
                         "CAST(EMP_SHIF.S10 AS varchar) AS D10, CAST(EMP_SHIF.S11 AS varchar) AS D11, CAST(EMP_SHIF.S12 AS varchar) AS D12, CAST(EMP_SHIF.S13 AS varchar) AS D13, CAST(EMP_SHIF.S14 AS varchar) AS D14, CAST(EMP_SHIF.S15 AS varchar) AS D15, " +
                         "CAST(EMP_SHIF.S16 AS varchar) AS D16, CAST(EMP_SHIF.S17 AS varchar) AS D17, CAST(EMP_SHIF.S18 AS varchar) AS D18, CAST(EMP_SHIF.S19 AS varchar) AS D19, CAST(EMP_SHIF.S20 AS varchar) AS D20, CAST(EMP_SHIF.S21 AS varchar) AS D21, " +
                         "CAST(EMP_SHIF.S22 AS varchar) AS D22, CAST(EMP_SHIF.S23 AS varchar) AS D23, CAST(EMP_SHIF.S24 AS varchar) AS D24, CAST(EMP_SHIF.S25 AS varchar) AS D25, CAST(EMP_SHIF.S26 AS varchar) AS D26, CAST(EMP_SHIF.S27 AS varchar) AS D27, " +
                         "CAST(EMP_SHIF.S28 AS varchar) AS D28, CAST(EMP_SHIF.S29 AS varchar) AS D29, CAST(EMP_SHIF.S30 AS varchar) AS D30, CAST(EMP_SHIF.S31 AS varchar) AS D31 " +
                         "FROM         EMP_SHIF INNER JOIN " +
                         "EMPLOYEE ON EMP_SHIF.EMP_NO = EMPLOYEE.EMP_NO INNER JOIN " +
                         "SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO ";
                // The month and year placeholders take the next two indices after the section
                // placeholders. With two sections they become {2} and {3}. The two Add calls below
                // must stay in this order to match.
                s = s + "WHERE   (EMPLOYEE.iscut=0) and (EMPLOYEE.IS_UNIQ = 1) AND (EMP_SHIF.MONTH_ = {" + queryArgs.Count + "}) AND (EMP_SHIF.YEAR_ = {" + (queryArgs.Count + 1) + "}) AND (EMPLOYEE.SEC_NO IN (" + listSectionNo + ")) ";
                queryArgs.Add(DropDownList1.SelectedValue);
                queryArgs.Add(labYear.Text);
                // A new data context is opened for this query and disposed by the using block.
                // ExecuteQuery turns the {n} placeholders into command parameters taken from
                // queryArgs.
                using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    p = db.ExecuteQuery<AbsentPresent>(s, queryArgs.ToArray()).ToList();
                }
            }
            else
            {
                // Only the section placeholders appear here. queryArgs holds just the section
                // values, so the indices still line up.
                string s = @"Select * from employee where sec_no in (" + listSectionNo + ") and is_uniq=1 and iscut=0";
                List<EMPLOYEE> p1 = new List<EMPLOYEE>();
                using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    p1 = db.ExecuteQuery<EMPLOYEE>(s, queryArgs.ToArray()).ToList();
                }
                // If no employee matches, for example when no section is ticked, a message is
                // shown and no report is built.
                if (p1.Count == 0)
                {
                    hdFiterShowType.Value = "1";
                    UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                    return;
                }
                foreach (var xResult in p1)
                {
                    // Copies the identifying fields only. The D1 to D31 day values are left unset,
                    // so the report shows empty day cells.
                    AbsentPresent ap = new AbsentPresent();

                    ap.Emp_No = xResult.EMP_NO;
                    ap.FullName = xResult.NAME + "-" + xResult.FAMILY;
                    // PERS_NO and SEC_NO are nullable here. Calling .Value throws if either is
                    // null for any employee returned.
                    ap.Pers_No = xResult.PERS_NO.Value;
                    ap.Name = (string)xResult.NAME;
                    ap.Family = (string)xResult.FAMILY;
                    ap.Sec_No = xResult.SEC_NO.Value;
                    ap.Title = xResult.TitleSECTION;
                    p.Add(ap);
                }
            }
            // In the filled branch, a month with no EMP_SHIF rows for the chosen sections ends
            // here with a message.
            if (p.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "اطلاعات وجود ندارد";
                return;
            }
            if (p != null)
            {
                // Reset clears the data sources and parameters from any earlier view on this page
                // before new ones are added.
                ReportViewer1.Reset();
                Microsoft.Reporting.WebForms.ReportDataSource ReportDataSource = new Microsoft.Reporting.WebForms.ReportDataSource();
                // The name must match the dataset name in repPrintMonthlyTimeShift.rdlc, or the
                // report cannot find its data.
                ReportDataSource.Name = "AbsentPresent";
                // Rows are sorted by section, then family name, then first name.
                var orderedList = p.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                ReportDataSource.Value = orderedList.ToList();
                ReportViewer1.LocalReport.DataSources.Add(ReportDataSource);
                ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintMonthlyTimeShift.rdlc";
                // The SectionToSection report parameter is always sent as "false" from this page.
                string xSectionToSection = "false";

                bool hideDay31 = false;
                bool hideDay30 = false;

                // The value DayofMonth returns for the month's first day decides which columns to
                // hide. With 30, only Day31 is hidden; with 29, Day30 and Day31 are both hidden;
                // any other value, such as 31, hides none.
                if (csFunctions.DayofMonth(StartMonth_Date) == 30)
                {
                    hideDay31 = true;
                }
                else if (csFunctions.DayofMonth(StartMonth_Date) == 29)
                {
                    hideDay31 = true;
                    hideDay30 = true;
                }


                // The header combines the selected month's display text with the year from
                // labYear.
                string MonthHeader = string.Format("{0} ماه {1}", DropDownList1.SelectedItem.Text, labYear.Text);
                Microsoft.Reporting.WebForms.ReportParameter mySectionToSection = new Microsoft.Reporting.WebForms.ReportParameter("SectionToSection", xSectionToSection);
                // bool.ToString gives "True" or "False", which is what these report parameters
                // receive.
                Microsoft.Reporting.WebForms.ReportParameter myHideDay30 = new Microsoft.Reporting.WebForms.ReportParameter("HideDay30", hideDay30.ToString());
                Microsoft.Reporting.WebForms.ReportParameter myHideDay31 = new Microsoft.Reporting.WebForms.ReportParameter("HideDay31", hideDay31.ToString());
                Microsoft.Reporting.WebForms.ReportParameter RepTitleSeldaFen = new Microsoft.Reporting.WebForms.ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                Microsoft.Reporting.WebForms.ReportParameter myRepSubTitle = new Microsoft.Reporting.WebForms.ReportParameter("RepSubTitle", "تایم شیفت ماهیانه");
                Microsoft.Reporting.WebForms.ReportParameter RepDate = new Microsoft.Reporting.WebForms.ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                Microsoft.Reporting.WebForms.ReportParameter sub_footer = new Microsoft.Reporting.WebForms.ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(lastPage));
                Microsoft.Reporting.WebForms.ReportParameter myMonthHeader = new Microsoft.Reporting.WebForms.ReportParameter("MonthHeader", MonthHeader);
                // Each DayN label comes from getNumTextaDate with the month start and offset N-1,
                // so Day1 uses offset 0 and Day31 uses offset 30. The labels for offsets 29 and 30
                // are built even for shorter months; the hide flags keep those columns out of
                // view.
                Microsoft.Reporting.WebForms.ReportParameter myDay1 = new Microsoft.Reporting.WebForms.ReportParameter("Day1", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 0));
                Microsoft.Reporting.WebForms.ReportParameter myDay2 = new Microsoft.Reporting.WebForms.ReportParameter("Day2", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 1));
                Microsoft.Reporting.WebForms.ReportParameter myDay3 = new Microsoft.Reporting.WebForms.ReportParameter("Day3", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 2));
                Microsoft.Reporting.WebForms.ReportParameter myDay4 = new Microsoft.Reporting.WebForms.ReportParameter("Day4", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 3));
                Microsoft.Reporting.WebForms.ReportParameter myDay5 = new Microsoft.Reporting.WebForms.ReportParameter("Day5", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 4));
                Microsoft.Reporting.WebForms.ReportParameter myDay6 = new Microsoft.Reporting.WebForms.ReportParameter("Day6", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 5));
                Microsoft.Reporting.WebForms.ReportParameter myDay7 = new Microsoft.Reporting.WebForms.ReportParameter("Day7", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 6));
                Microsoft.Reporting.WebForms.ReportParameter myDay8 = new Microsoft.Reporting.WebForms.ReportParameter("Day8", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 7));
                Microsoft.Reporting.WebForms.ReportParameter myDay9 = new Microsoft.Reporting.WebForms.ReportParameter("Day9", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 8));
                Microsoft.Reporting.WebForms.ReportParameter myDay10 = new Microsoft.Reporting.WebForms.ReportParameter("Day10", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 9));
                Microsoft.Reporting.WebForms.ReportParameter myDay11 = new Microsoft.Reporting.WebForms.ReportParameter("Day11", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 10));
                Microsoft.Reporting.WebForms.ReportParameter myDay12 = new Microsoft.Reporting.WebForms.ReportParameter("Day12", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 11));
                Microsoft.Reporting.WebForms.ReportParameter myDay13 = new Microsoft.Reporting.WebForms.ReportParameter("Day13", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 12));
                Microsoft.Reporting.WebForms.ReportParameter myDay14 = new Microsoft.Reporting.WebForms.ReportParameter("Day14", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 13));
                Microsoft.Reporting.WebForms.ReportParameter myDay15 = new Microsoft.Reporting.WebForms.ReportParameter("Day15", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 14));
                Microsoft.Reporting.WebForms.ReportParameter myDay16 = new Microsoft.Reporting.WebForms.ReportParameter("Day16", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 15));
                Microsoft.Reporting.WebForms.ReportParameter myDay17 = new Microsoft.Reporting.WebForms.ReportParameter("Day17", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 16));
                Microsoft.Reporting.WebForms.ReportParameter myDay18 = new Microsoft.Reporting.WebForms.ReportParameter("Day18", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 17));
                Microsoft.Reporting.WebForms.ReportParameter myDay19 = new Microsoft.Reporting.WebForms.ReportParameter("Day19", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 18));
                Microsoft.Reporting.WebForms.ReportParameter myDay20 = new Microsoft.Reporting.WebForms.ReportParameter("Day20", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 19));
                Microsoft.Reporting.WebForms.ReportParameter myDay21 = new Microsoft.Reporting.WebForms.ReportParameter("Day21", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 20));
                Microsoft.Reporting.WebForms.ReportParameter myDay22 = new Microsoft.Reporting.WebForms.ReportParameter("Day22", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 21));
                Microsoft.Reporting.WebForms.ReportParameter myDay23 = new Microsoft.Reporting.WebForms.ReportParameter("Day23", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 22));
                Microsoft.Reporting.WebForms.ReportParameter myDay24 = new Microsoft.Reporting.WebForms.ReportParameter("Day24", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 23));
                Microsoft.Reporting.WebForms.ReportParameter myDay25 = new Microsoft.Reporting.WebForms.ReportParameter("Day25", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 24));
                Microsoft.Reporting.WebForms.ReportParameter myDay26 = new Microsoft.Reporting.WebForms.ReportParameter("Day26", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 25));
                Microsoft.Reporting.WebForms.ReportParameter myDay27 = new Microsoft.Reporting.WebForms.ReportParameter("Day27", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 26));
                Microsoft.Reporting.WebForms.ReportParameter myDay28 = new Microsoft.Reporting.WebForms.ReportParameter("Day28", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 27));
                Microsoft.Reporting.WebForms.ReportParameter myDay29 = new Microsoft.Reporting.WebForms.ReportParameter("Day29", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 28));
                Microsoft.Reporting.WebForms.ReportParameter myDay30 = new Microsoft.Reporting.WebForms.ReportParameter("Day30", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 29));
                Microsoft.Reporting.WebForms.ReportParameter myDay31 = new Microsoft.Reporting.WebForms.ReportParameter("Day31", csFunctions.getNumTextaDate(DateTime.FromOADate(StartMonth_Date), 30));
                // Every parameter is set in one call. Each name must exist in the RDLC report
                // definition.
                ReportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WebForms.ReportParameter[] { mySectionToSection, myHideDay30, myHideDay31, RepTitleSeldaFen, myRepSubTitle, RepDate,myMonthHeader, sub_footer, myDay1,myDay2,myDay3,
                                   myDay4,myDay5,myDay6,myDay7,myDay8,myDay9,myDay10,myDay11,myDay12,myDay13,myDay14,myDay15,myDay16,
                                myDay17,myDay18,myDay19,myDay20,myDay21,myDay22,myDay23,myDay24,myDay25,myDay26,myDay27,myDay28,myDay29,myDay30,myDay31});
                // Refresh renders the report with the new data and parameters, then the panel is
                // shown.
                ReportViewer1.LocalReport.Refresh();
                Panel2.Visible = true;
                return;
            }
            hdFiterShowType.Value = "1";
            UcMessageBox1.Text = "اطلاعات وجود ندارد";
        }
    }
}
