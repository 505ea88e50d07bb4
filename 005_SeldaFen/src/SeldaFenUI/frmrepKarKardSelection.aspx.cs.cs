/*
 * Builds a report of summed KARKERD values for the employees picked in the filter control, over a
 * Persian year and month range, with one row per employee or one row per section. Page_Load fills
 * the grid of CARDS rows, and btnAghlameReport_Click opens that grid for editing. btnOk_Click then
 * stores each row's checkbox in CARDS.SELECTED, and Button2_Click reads back only the rows flagged
 * SELECTED=1. With exactly one such card, Button2_Click fills a fixed month-by-month report.
 * Otherwise it loads an RDLC template into the shared xd field and rewrites its text boxes through
 * FindComponent before rendering. btnMain_Click on UcReportFilterMain1 runs first and is relied on
 * to fill Session["Employees"].
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using Common;
using System.Collections.Generic;
using Core;
using System.Linq;
using System.IO;
using Microsoft.Reporting.WebForms;


namespace SeldaFen
{
    /// <summary>
    /// A Web Forms page; its only state between handlers is the provider, the XML template in xd,
    /// ViewState, Session and the server controls.
    /// </summary>
    public class frmrepKarKardSelection : System.Web.UI.Page
    {
        /// <summary>
        /// Supplies the current year, the section list, the card looked up by number and the report
        /// sub-footer text.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Holds the RDLC template loaded in Button2_Click; FindComponent edits this document in
        /// place, so a template must be loaded into it before FindComponent is called.
        /// </summary>
        XmlDocument xd;

        protected ScriptManager myScriptManager;
        protected ImageButton btnBack;
        protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected SeldaFen.UserControls.CheckStatus CheckStatus1;
        /// <summary>
        /// Set to "1" on first load, on every validation failure and whenever no data is found, and
        /// to "0" just before the filter control is run.
        /// </summary>
        protected HiddenField hdFiterShowType;
        protected HiddenField hdRepID;
        protected SeldaFen.UserControls.UcFilterMain UcReportFilterMain1;
        protected DropDownList DropDownList1;
        /// <summary>
        /// Parsed with int.Parse in CheckYearMonth and IsMonthHiden, and also concatenated as text
        /// into the month-range SQL filters.
        /// </summary>
        protected TextBox txtYearS;
        protected DropDownList DropDownList2;
        protected TextBox txtYearE;
        /// <summary>
        /// Index 0 selects one report row per employee; any other index selects one row per
        /// section.
        /// </summary>
        protected RadioButtonList RadioButtonListPersonneliSection;
        protected Label Label1;
        /// <summary>
        /// Only the single-card path reads this box; when it is unchecked, rows whose QtyT is not
        /// above zero are dropped.
        /// </summary>
        protected CheckBox chboxZeroField;
        protected HtmlGenericControl divKarkerdSelection;
        protected Button btnAghlameReport;
        protected Panel Panel15;
        /// <summary>
        /// Bound to CARDS rows; btnOk_Click expects each data row's cell 1 to hold a CheckBox as
        /// its second control, with the card number in its TabIndex.
        /// </summary>
        protected GridView GridViewKarkardSelection;
        protected Button btnOk;
        protected Button btnExit;
        protected Button btnView;
        protected SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected Panel panReport;
        protected ReportViewer ReportViewer1;

        /// <summary>
        /// On the first request only, sets up access, default periods and the card grid; postbacks
        /// keep the control state as it was.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The form name is also kept in ViewState because Button2_Click needs it on a
                // later postback to fetch the report sub-footer.
                CheckUserAccess1.FormName = "acN60";
                ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);
                // The value returned by GetDateItem for today's date is treated as a 1-based item
                // position, so subtracting 1 gives the zero-based index; both period lists start
                // on the same item.
                DropDownList1.Items[Common.csFunctions.GetDateItem(System.DateTime.Now.Date.ToOADate(), 1) - 1].Selected = true;
                DropDownList2.Items[Common.csFunctions.GetDateItem(System.DateTime.Now.Date.ToOADate(), 1) - 1].Selected = true;
                // CUR_YEAR is read through .Value, so a null year in the parameter file throws
                // here instead of leaving the year boxes empty.
                string cur_year = _stProvider.useParmfileDate().CUR_YEAR.Value.ToString();
                txtYearS.Text = cur_year;
                txtYearE.Text = cur_year;
                hdFiterShowType.Value = "1";
                // The card selection panel and its OK and exit buttons stay hidden until
                // btnAghlameReport_Click shows them.
                Panel15.Visible = false;
                btnExit.Visible = false;
                btnOk.Visible = false;
                // Lists active cards that have a non-empty Karkerd_Name and a CARD_TYPE outside
                // the excluded set, in CARD_TYPE order; btnExit_Click runs the same text, and
                // Button2_Click adds SELECTED=1.
                string querytxt = "SELECT * FROM   CARDS WHERE  CARD_TYPE NOT IN (0, 2, 4, 7, 10)  AND (Karkerd_Name != '')  AND SYS_ACTIVE = 1 ORDER BY    CARD_TYPE ";
                using (var myDC = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    // ToList materialises the rows while the data context is still open, so the
                    // grid can bind after the using block disposes the context.
                    var MyCARD = myDC.ExecuteQuery<CARD>(querytxt).ToList();
                    GridViewKarkardSelection.DataSource = MyCARD;
                    GridViewKarkardSelection.DataBind();
                }
            }
        }
        /// <summary>
        /// Main report handler: validates the period, runs the employee filter, and then takes the
        /// single-card path or the multi-card path depending on how many cards are flagged
        /// SELECTED=1.
        /// </summary>
        protected void Button2_Click(object sender, EventArgs e)
        {
            string formName = (string)ViewState["UserAccessFormName"];
            // The report panel is hidden first, so a report from an earlier request does not stay
            // visible when validation fails or no data is found.
            this.panReport.Visible = false;
            if (!CheckYearMonth())
            {
                return;
            }

            // Builds a year, two-digit month and day-01 string; for example year 1402 with month
            // index 0 gives "14020101", which is converted to a Gregorian DateTime.
            DateTime fromDate = csFunctions.PersianToGregorian(txtYearS.Text + ((DropDownList1.SelectedIndex + 1).ToString("00")) + "01");
            // The end date converts the first day of the end month, asks DayofMonth for that
            // month's day count and appends it as the day part, which gives the last day of the
            // end month.
            DateTime toDate = csFunctions.PersianToGregorian(txtYearE.Text + (((DropDownList2.SelectedIndex + 1).ToString("00"))) + Common.csFunctions.DayofMonth(csFunctions.PersianToGregorian(txtYearE.Text + ((DropDownList2.SelectedIndex + 1).ToString("00")) + "01").ToOADate()));

            hdFiterShowType.Value = "0";
            double FromDateInput = fromDate.ToOADate();
            double ToDateInput = toDate.ToOADate();
            bool sortingIndicator = true;
            // Dates are passed as OLE Automation doubles; the employee list read next from
            // Session["Employees"] is the one this call is relied on to supply.
            UcReportFilterMain1.btnMain_Click(null, null, FromDateInput, ToDateInput, sortingIndicator);

            // If the session entry were missing, the cast would yield null and the Count check
            // below would throw.
            var EmployeeList = (List<EMPLOYEE>)Session["Employees"];
            // An empty selection stops processing with a message asking the user to select at
            // least one person.
            if (EmployeeList.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                return;
            }
            // The list is seeded with -1 so that the IN clause always has a value and every
            // employee number can be added with a leading comma; employees 5 and 9 give "-1,5,9".
            var _EmployeeListTXT = "-1";
            foreach (EMPLOYEE MyEmployeeList in EmployeeList)
            {
                _EmployeeListTXT = _EmployeeListTXT + "," + MyEmployeeList.EMP_NO.ToString();
            }
            // Only cards that btnOk_Click flagged with SELECTED=1 count toward the branch chosen
            // below.
            string querytxt = "SELECT * FROM   CARDS WHERE  CARD_TYPE NOT IN (0, 2, 4, 7, 10)  AND SELECTED=1 AND (Karkerd_Name != '')  AND SYS_ACTIVE = 1 ORDER BY    CARD_TYPE ";
            using (var myDC = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var MyCARD = myDC.ExecuteQuery<CARD>(querytxt).ToList();
                // Exactly one selected card gives a month-by-month layout for that one value; zero
                // cards, or two or more, go to the multi-column path in the else branch.
                if (MyCARD.Count == 1)
                {
                    // The inclusive day span is limited to 366 days because each month fills one
                    // of the twelve properties M1 to M12. A range of twelve months, such as month
                    // 3 of one year through month 2 of the next, therefore never repeats a month
                    // number, while a thirteenth month would land on a property already used.
                    if (toDate.ToOADate()-fromDate.ToOADate()+1>366)
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "در حالت فوق كه يك گزينه انتخاب شده و ماه ها به تفكيك <br>نمايش داده مي شود حد اكثر 12 ماه نمايش داده مي شود";
                            return;
                    }
                    // Per-employee SQL: one result row per employee, year and month.
                    if (this.RadioButtonListPersonneliSection.SelectedIndex == 0)
                    {
                        querytxt = "SELECT KARKERD.EMP_NO,";
                        querytxt += " KARKERD.PERS_NO,";
                        querytxt += "  EMPLOYEE.NAME + '-' + EMPLOYEE.FAMILY AS FullName,";

                        querytxt += " Sum(cast(EMPLOYEE.IsCut AS integer)) IsCut,";
                        querytxt += " KARKERD.YEAR_,";
                        querytxt += " KARKERD.MONTH_,";
                        // Picks the Result expression. An ADI card with R_S_TYPE 1 that is not a
                        // day value uses a derived sum through dbo.karkerdAdi, day values are
                        // plain sums, and anything else is a time value, summed as minutes with
                        // Time2Min and converted back with Min2Time.
                        if (MyCARD[0].R_S_TYPE == 1 && MyCARD[0].Karkerd_Name.ToUpper() == "ADI".ToUpper() && MyCARD[0].IS_DAY != true)
                            querytxt += " sum(NAKHALES-R_BIM-R_B_H-R_BH2-R_ZA-ABS_DAYS-dbo.karkerdAdi(karkerd.Emp_No,R_NOT_EMP)) as Result";
                        else if (MyCARD[0].IS_DAY)
                            querytxt += " CAST((SUM((KARKERD." + MyCARD[0].Karkerd_Name + "))) AS FLOAT) AS Result";
                        else
                            querytxt += " CAST(dbo.Min2Time(SUM(dbo.Time2Min(KARKERD." + MyCARD[0].Karkerd_Name + "))) AS FLOAT) AS Result";
                        querytxt += " FROM   KARKERD";
                        querytxt += " INNER JOIN EMPLOYEE";
                        querytxt += " ON  KARKERD.EMP_NO = EMPLOYEE.EMP_NO";
                        querytxt += " WHERE  (";
                        querytxt += " dbo._Between(";
                        // Each year and month is encoded as year*12+month so that a range spanning
                        // years can be compared as one number; 1402/11 becomes 16835 and 1403/2
                        // becomes 16838. A row is kept when dbo._Between returns 1.
                        querytxt += " KARKERD.YEAR_ * 12 + KARKERD.MONTH_,";
                        querytxt += txtYearS.Text + " * 12 + " + (DropDownList1.SelectedIndex + 1) + ",";
                        querytxt += txtYearE.Text + " * 12 + " + (DropDownList2.SelectedIndex + 1);
                        querytxt += " ) = 1";
                        querytxt += " )";
                        querytxt += "        AND (KARKERD.EMP_NO IN (" + _EmployeeListTXT + "))";
                        // Grouping by employee, year and month yields the per-month values that
                        // are later placed into the M1 to M12 properties.
                        querytxt += " GROUP BY";
                        querytxt += " KARKERD.EMP_NO,";
                        querytxt += "        KARKERD.YEAR_,";
                        querytxt += " KARKERD.MONTH_,";
                        querytxt += " EMPLOYEE.NAME,";
                        querytxt += " EMPLOYEE.FAMILY,";
                        querytxt += " KARKERD.PERS_NO";
                        querytxt += " ORDER BY";
                        querytxt += " KARKERD.EMP_NO,";
                        querytxt += " KARKERD.YEAR_,";
                        querytxt += " KARKERD.MONTH_";
                    }
                    else
                    {
                        // Per-section SQL: the title comes from SECTIONS, and rows are grouped by
                        // KARKERD.Sec_No together with year and month.
                        querytxt = "SELECT EMPLOYEE.SEC_NO,";
                        querytxt += " SECTIONS.TITLE,";

                        querytxt += " KARKERD.YEAR_,";
                        querytxt += " KARKERD.MONTH_,";
                        if (MyCARD[0].R_S_TYPE == 1 && MyCARD[0].Karkerd_Name.ToUpper() == "ADI".ToUpper() && MyCARD[0].IS_DAY != true)
                            querytxt += " sum(NAKHALES-R_BIM-R_B_H-R_BH2-R_ZA-ABS_DAYS-dbo.karkerdAdi(karkerd.Emp_No,R_NOT_EMP)) as Result";
                        else if (MyCARD[0].IS_DAY)
                            querytxt += " CAST((SUM((KARKERD." + MyCARD[0].Karkerd_Name + "))) AS FLOAT) AS Result";
                        else
                            querytxt += " CAST(dbo.Min2Time(SUM(dbo.Time2Min(KARKERD." + MyCARD[0].Karkerd_Name + "))) AS FLOAT) AS Result";
                        querytxt += " FROM   KARKERD";
                        querytxt += " INNER JOIN EMPLOYEE";
                        querytxt += " ON  KARKERD.EMP_NO = EMPLOYEE.EMP_NO";
                        querytxt += " INNER JOIN SECTIONS";
                        querytxt += "             ON  EMPLOYEE.SEC_NO = SECTIONS.SEC_NO";
                        // Applies the same employee list and the same year*12+month range filter
                        // as the per-employee query.
                        querytxt += " WHERE  (KARKERD.EMP_NO IN (" + _EmployeeListTXT + "))";
                        querytxt += " AND (";
                        querytxt += " dbo._Between(";
                        querytxt += " KARKERD.YEAR_ * 12 + KARKERD.MONTH_,";
                        querytxt += txtYearS.Text + " * 12 + " + (DropDownList1.SelectedIndex + 1) + ",";
                        querytxt += txtYearE.Text + " * 12 + " + (DropDownList2.SelectedIndex + 1);
                        querytxt += " ) = 1";
                        querytxt += " )";
                        querytxt += " GROUP BY";
                        querytxt += " KARKERD.Sec_No,";
                        querytxt += " KARKERD.YEAR_,";
                        querytxt += " KARKERD.MONTH_,";
                        querytxt += " SECTIONS.TITLE,";
                        querytxt += " EMPLOYEE.SEC_NO,";
                        querytxt += " SECTIONS.TITLE";
                        querytxt += " ORDER BY";
                        querytxt += " KARKERD.Sec_No,";
                        querytxt += " KARKERD.YEAR_,";
                        querytxt += " KARKERD.MONTH_";
                    }
                    List<AbsentPersonnel> qtyReglList;
                    using (ZaltaVelDBDataContext myDC1 = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                    {
                        // ExecuteQuery maps result columns to AbsentPersonnel properties by name,
                        // so the aliases Result, MONTH_, Emp_No, Sec_No and the others must match
                        // property names.
                        qtyReglList = myDC1.ExecuteQuery<AbsentPersonnel>(querytxt).ToList();
                    }
                    // Receives one pivoted row per employee or per section, with the months spread
                    // across the M properties.
                    List<AbsentPersonnel> DatatoList = new List<AbsentPersonnel>();
                    if (RadioButtonListPersonneliSection.SelectedIndex == 0)
                    {
                        // Every selected employee gets a row, even one with no KARKERD data; in
                        // that case QtyT is never assigned, and the zero filter can drop the row
                        // later.
                        foreach (var EmployeeList1 in EmployeeList)
                        {
                            AbsentPersonnel _AbsentPersonnel = new AbsentPersonnel()
                            {
                                Emp_No = EmployeeList1.EMP_NO,
                                Pers_No = (double)EmployeeList1.PERS_NO,
                                Sec_No = (double)EmployeeList1.SEC_NO,
                                Family = EmployeeList1.FAMILY,
                                Name = EmployeeList1.NAME,
                                IsCut = Convert.ToInt16(EmployeeList1.IsCut),
                                Title = EmployeeList1.TitleSECTION,
                                FullName = EmployeeList1.NAME + "-" + EmployeeList1.FAMILY
                            };
                            var details = qtyReglList.Where(c => c.Emp_No == EmployeeList1.EMP_NO).ToList();
                            int TotalH = 0;
                            foreach (var detail in details)
                            {
                                // Reflection sets the property named "M" plus the month number, so
                                // MONTH_ 3 writes M3; the (int) cast drops any fractional part of
                                // Result.
                                typeof(AbsentPersonnel).GetProperty("M" + detail.MONTH_).SetValue(_AbsentPersonnel, (int)detail.Result, null);
                                // Builds the running total. ADI cards with R_S_TYPE 1 and day
                                // values are added as plain numbers, while time values go through
                                // csFunctions.TimePlus so that they add up in time format.
                                if (MyCARD[0].R_S_TYPE == 1 && MyCARD[0].Karkerd_Name.ToUpper() == "ADI".ToUpper())
                                    TotalH = TotalH + (int)detail.Result;
                                else if (MyCARD[0].IS_DAY != true)
                                    TotalH = csFunctions.TimePlus(TotalH, (int)detail.Result);
                                else
                                    TotalH = TotalH + (int)detail.Result;
                                // QtyT is overwritten on each pass, so after the last month it
                                // holds the total for the whole period.
                                _AbsentPersonnel.QtyT = TotalH;
                            }
                            DatatoList.Add(_AbsentPersonnel);
                        }
                    }
                    else
                    {

                        // Collects the distinct section numbers of the selected employees, so that
                        // only those sections get report rows.
                        var _SectionList = (from c in EmployeeList
                                            group c by c.SEC_NO into g
                                            select g.Key).ToList();

                        // Loads every section through the provider and keeps only those found in
                        // that list.
                        List<SECTION> Section1 = (from c in _stProvider.SECTION_GetAll()
                                                  where _SectionList.Contains(c.SEC_NO)
                                                  select c).ToList();
                        foreach (SECTION Local_SECTION in Section1)
                        {
                            AbsentPersonnel _AbsentPersonnel = new AbsentPersonnel()
                            {
                                Sec_No = Local_SECTION.SEC_NO,
                                Title = Local_SECTION.TITLE
                            };

                            // Attaches to each section the query rows whose Sec_No matches, and
                            // pivots them the same way as employee rows.
                            var details1 = qtyReglList.Where(c => c.Sec_No == Local_SECTION.SEC_NO).ToList();
                            int TotalH = 0;
                            foreach (var detail in details1)
                            {
                                typeof(AbsentPersonnel).GetProperty("M" + detail.MONTH_).SetValue(_AbsentPersonnel, (int)detail.Result, null);
                                if (MyCARD[0].R_S_TYPE == 1 && MyCARD[0].Karkerd_Name.ToUpper() == "ADI".ToUpper())
                                    TotalH = TotalH + (int)detail.Result;
                                else if (MyCARD[0].IS_DAY != true)
                                    TotalH = csFunctions.TimePlus(TotalH, (int)detail.Result);
                                else
                                    TotalH = TotalH + (int)detail.Result;
                                _AbsentPersonnel.QtyT = TotalH;
                            }
                            DatatoList.Add(_AbsentPersonnel);
                        }
                    }

                    // Parameters and the data source are built only when at least one pivoted row
                    // exists; otherwise a "no data" message is shown.
                    if (DatatoList.Count > 0)
                    {
                        string SectionToSection = "false";
                        // SectionToSection becomes "false" when the filter reports
                        // section-by-section mode and "true" otherwise.
                        if (UcReportFilterMain1.IsSectionToSection())
                        {
                            SectionToSection = "false";
                        }
                        else
                        {
                            SectionToSection = "true";
                        }
                        ReportParameter PRMSectionToSection = new ReportParameter("SectionToSection", SectionToSection);
                        ReportParameter PRMCurrentResultTitle = new ReportParameter("CurrentResultTitle", MyCARD[0].TITLE);
                        // bool.ToString passes "True" or "False" to the report.
                        ReportParameter PRMIs_Day = new ReportParameter("Is_Day", MyCARD[0].IS_DAY.ToString());

                        // Each month column M1 to M12 gets a hidden flag from IsMonthHiden, which
                        // makes every month outside the chosen range hidden.
                        ReportParameter PRMM1 = new ReportParameter("M1", IsMonthHiden(1));
                        ReportParameter PRMM2 = new ReportParameter("M2", IsMonthHiden(2));
                        ReportParameter PRMM3 = new ReportParameter("M3", IsMonthHiden(3));
                        ReportParameter PRMM4 = new ReportParameter("M4", IsMonthHiden(4));
                        ReportParameter PRMM5 = new ReportParameter("M5", IsMonthHiden(5));
                        ReportParameter PRMM6 = new ReportParameter("M6", IsMonthHiden(6));
                        ReportParameter PRMM7 = new ReportParameter("M7", IsMonthHiden(7));
                        ReportParameter PRMM8 = new ReportParameter("M8", IsMonthHiden(8));
                        ReportParameter PRMM9 = new ReportParameter("M9", IsMonthHiden(9));
                        ReportParameter PRMM10 = new ReportParameter("M10", IsMonthHiden(10));
                        ReportParameter PRMM11 = new ReportParameter("M11", IsMonthHiden(11));
                        ReportParameter PRMM12 = new ReportParameter("M12", IsMonthHiden(12));

                        ReportParameter PRMRepTitle = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);

                        ReportParameter PRMRepSubTitle;
                        // When the start and end year and month are equal, the subtitle names a
                        // single month and year; otherwise it names both ends of the range.
                        if (txtYearS.Text == txtYearE.Text && DropDownList1.SelectedIndex == DropDownList2.SelectedIndex)
                        {
                            PRMRepSubTitle = new ReportParameter("RepSubTitle", string.Format("گزارش انتخابی کارکرد {0} {1} ", DropDownList1.SelectedItem.Text, txtYearS.Text));
                        }
                        else
                        {
                            PRMRepSubTitle = new ReportParameter("RepSubTitle", string.Format("گزارش انتخابی کارکرد {0} {1} تا {2} {3} "
                                , DropDownList1.SelectedItem.Text, txtYearS.Text, DropDownList2.SelectedItem.Text, txtYearE.Text));

                        }

                        ReportParameter PRMRepDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                        // The sub-footer is looked up by the form name taken from ViewState.
                        ReportParameter PRMRepSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(formName));
                        if (RadioButtonListPersonneliSection.SelectedIndex == 0)
                        {
                            // Reset clears the viewer's previous definition, data sources and
                            // parameters, so that an earlier postback's setup does not carry over.
                            ReportViewer1.Reset();
                            ReportDataSource dsFinal = new ReportDataSource();
                            // This name must match the dataset name defined in the RDLC file.
                            dsFinal.Name = "AbsentPersonnel";
                            // Emp_No is the default order. RoprtOrder 0, 1 and 2 select employee
                            // number, family then name, or personnel number, and in
                            // section-by-section mode each is preceded by Sec_No; any other value
                            // keeps the default.
                            var myList = DatatoList.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                    myList = DatatoList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                    myList = DatatoList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                    myList = DatatoList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                    myList = DatatoList.OrderBy(xResult => xResult.Emp_No);
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                    myList = DatatoList.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                    myList = DatatoList.OrderBy(xResult => xResult.Pers_No);
                            }
                            // With the checkbox cleared, rows whose QtyT is not above zero are
                            // left out, including employees that had no data at all.
                            if (!this.chboxZeroField.Checked)
                                dsFinal.Value = myList.Where(c => c.QtyT > 0).ToList();
                            else
                                dsFinal.Value = myList.ToList();
                            ReportViewer1.LocalReport.DataSources.Add(dsFinal);

                            ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintKarkardSelection.rdlc";
                            // LocalReport.SetParameters requires every name passed to be declared
                            // in the loaded RDLC.
                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[]
                                { PRMSectionToSection,PRMCurrentResultTitle,PRMIs_Day, PRMM1,PRMM2,PRMM3,PRMM4,PRMM5,PRMM6,PRMM7,PRMM8,PRMM9,PRMM10,PRMM11,PRMM12,PRMRepTitle,PRMRepSubTitle,PRMRepDate,PRMRepSubFooter});
                            ReportViewer1.LocalReport.Refresh();
                            panReport.Visible = true;
                        }
                        else
                        {
                            ReportViewer1.Reset();
                            ReportDataSource dsFinal = new ReportDataSource();
                            dsFinal.Name = "AbsentPersonnel";
                            // Section rows are ordered only by Sec_No, and the chosen report order
                            // is not applied; this report is not given RepSubFooter.
                            var myList = DatatoList.OrderBy(xResult => xResult.Sec_No);
                            if (!this.chboxZeroField.Checked)
                                dsFinal.Value = myList.Where(c => c.QtyT > 0).ToList();
                            else
                                dsFinal.Value = myList.ToList();
                            ReportViewer1.LocalReport.DataSources.Add(dsFinal);

                            ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintKarkardSelection1.rdlc";
                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[]
                                { PRMSectionToSection,PRMCurrentResultTitle,PRMIs_Day, PRMM1,PRMM2,PRMM3,PRMM4,PRMM5,PRMM6,PRMM7,PRMM8,PRMM9,PRMM10,PRMM11,PRMM12,PRMRepTitle,PRMRepSubTitle,PRMRepDate});
                            ReportViewer1.LocalReport.Refresh();
                            panReport.Visible = true;
                        }

                    }
                    else
                    {
                        // Sets the flag and the "no data" message, then stops.
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        return;
                    }
                }
                else
                {
                    // Card 208 is fetched only for its R_S_TYPE, which decides how the ADI column
                    // is computed in both queries below.
                    CARD csCard = _stProvider.GetCardDataByCardNo(208);
                    if (RadioButtonListPersonneliSection.SelectedIndex == 0)
                    {
                        // Sums every KARKERD value column whatever cards are selected; which of
                        // those columns appear on the report is decided later, when the template
                        // is rewritten.
                        querytxt = " SELECT Emp_No,";
                        querytxt += " Pers_No,";
                        querytxt += "        (";

                        querytxt += " SELECT Family + ' - ' + NAME";
                        querytxt += " FROM   Employee";
                        querytxt += " WHERE  Employee.Emp_No = karkerd.Emp_No";
                        querytxt += " ) AS FullName,";
                        // Time columns are summed as minutes and converted back, while count and
                        // day columns below use plain SUM.
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(EZAFE1))) AS EZAFE1,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(EZAFE2))) AS EZAFE2,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(EZAFE_S))) AS EZAFE_S,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(EZAFE_T))) AS EZAFE_T,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(EZ_MAZAD))) AS EZ_MAZAD,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(EZ_PAY))) AS EZ_PAY,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(Ezafe_J))) AS Ezafe_J,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(S_MA))) AS S_MA,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(S_SHA))) AS S_SHA,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(S_JAN))) AS S_JAN,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(S_TAHS))) AS S_TAHS,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(S_B_H))) AS S_B_H,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(Khales))) AS Khales,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(NOWBAT))) AS NOWBAT,";
                        // With R_S_TYPE 1, ADI is derived from other columns through
                        // dbo.karkerdAdi, as in the single-card path; otherwise the stored ADI
                        // time column is summed.
                        if (csCard.R_S_TYPE == 1)
                            querytxt += " SUM(NAKHALES -R_BIM -R_B_H -R_BH2 -R_ZA -ABS_DAYS -dbo.karkerdAdi(karkerd.Emp_No, R_NOT_EMP)) AS ADI,";
                        else
                            querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(ADI))) AS ADI,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(HOLIDAY_W))) AS HOLIDAY_W,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(SHABKARI))) AS SHABKARI,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(S_ABS))) AS S_ABS,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(DELAY_TIM))) AS DELAY_TIM,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(TIMER1))) AS TIMER1,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(TIMER2))) AS TIMER2,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(TIMER3))) AS TIMER3,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(TIMER4))) AS TIMER4,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(TIMER5))) AS TIMER5,";
                        querytxt += " SUM(K_Mam_1) AS K_Mam_1,";
                        querytxt += " SUM(K_Mam_2) AS K_Mam_2,";
                        querytxt += " SUM(K_Mam_3) AS K_Mam_3,";
                        querytxt += " SUM(R_ESTH) AS R_ESTH,";
                        querytxt += " SUM(R_BIM) AS R_BIM,";
                        querytxt += " SUM(R_B_H) AS R_B_H,";
                        querytxt += " SUM(R_ESTE) AS R_ESTE,";
                        querytxt += " SUM(R_ZA) AS R_ZA,";
                        querytxt += " SUM(R_TAHS) AS R_TAHS,";
                        querytxt += " SUM(R_VARZ) AS R_VARZ,";
                        querytxt += " SUM(R_EZD) AS R_EZD,";
                        querytxt += " SUM(R_FOUT) AS R_FOUT,";
                        querytxt += " SUM(R_JAN) AS R_JAN,";
                        querytxt += " SUM(R_TASH) AS R_TASH,";
                        querytxt += " SUM(R_RASMI) AS R_RASMI,";
                        querytxt += " SUM(R_BH2) AS R_BH2,";
                        querytxt += " SUM(ABS_DAYS) AS ABS_DAYS,";
                        querytxt += " SUM(BREAKFAST) AS BREAKFAST,";
                        querytxt += " SUM(COUNTER1) AS COUNTER1,";
                        querytxt += " SUM(COUNTER2) AS COUNTER2,";
                        querytxt += " SUM(COUNTER3) AS COUNTER3,";
                        querytxt += " SUM(COUNTER4) AS COUNTER4,";
                        querytxt += " SUM(COUNTER5) AS COUNTER5,";
                        querytxt += " SUM(LUNCH) AS LUNCH,";
                        querytxt += " SUM(DINER) AS DINER,";
                        querytxt += " SUM(SERVICE) AS SERVICE";
                        querytxt += " FROM   karkerd";
                        // Uses the same year*12+month range encoding as the single-card queries.
                        querytxt += " WHERE  (";
                        querytxt += " dbo._between((year_ * 12) + Month_, (";
                        querytxt += txtYearS.Text + " * 12) + " + (DropDownList1.SelectedIndex + 1) + ", (";
                        querytxt += txtYearE.Text + " * 12) + " + (DropDownList2.SelectedIndex + 1) + ")";
                        querytxt += " = 1";
                        querytxt += " )";
                        querytxt += " AND Emp_no IN (" + _EmployeeListTXT + ")";
                        // One row per employee and personnel number covers the whole period, with
                        // no split by month.
                        querytxt += " GROUP BY";
                        querytxt += " emp_no,";
                        querytxt += " Pers_No ";
                    }
                    else
                    {

                        // Per-section version: the title comes from a correlated subquery, and
                        // rows are grouped only by karkerd.Sec_No.
                        querytxt = " SELECT karkerd.Sec_no,";
                        querytxt += "   (";

                        querytxt += "     SELECT title";
                        querytxt += "     FROM   Sections";
                        querytxt += "      WHERE  Sections.Sec_No = karkerd.Sec_No";
                        querytxt += "    ) AS Title,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(EZAFE1))) AS EZAFE1,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(EZAFE2))) AS EZAFE2,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(EZAFE_S))) AS EZAFE_S,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(EZAFE_T))) AS EZAFE_T,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(EZ_MAZAD))) AS EZ_MAZAD,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(EZ_PAY))) AS EZ_PAY,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(Ezafe_J))) AS Ezafe_J,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(S_MA))) AS S_MA,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(S_SHA))) AS S_SHA,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(S_JAN))) AS S_JAN,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(S_TAHS))) AS S_TAHS,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(S_B_H))) AS S_B_H,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(Khales))) AS Khales,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(NOWBAT))) AS NOWBAT,";
                        if (csCard.R_S_TYPE == 1)
                            querytxt += " SUM(NAKHALES -R_BIM -R_B_H -R_BH2 -R_ZA -ABS_DAYS -dbo.karkerdAdi(karkerd.Emp_No, R_NOT_EMP)) AS ADI,";
                        else
                            querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(ADI))) AS ADI,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(HOLIDAY_W))) AS HOLIDAY_W,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(SHABKARI))) AS SHABKARI,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(S_ABS))) AS S_ABS,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(DELAY_TIM))) AS DELAY_TIM,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(TIMER1))) AS TIMER1,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(TIMER2))) AS TIMER2,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(TIMER3))) AS TIMER3,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(TIMER4))) AS TIMER4,";
                        querytxt += " dbo.Min2Time(SUM(dbo.Time2Min(TIMER5))) AS TIMER5,";
                        querytxt += " SUM(K_Mam_1) AS K_Mam_1,";
                        querytxt += " SUM(K_Mam_2) AS K_Mam_2,";
                        querytxt += " SUM(K_Mam_3) AS K_Mam_3,";
                        querytxt += " SUM(R_ESTH) AS R_ESTH,";
                        querytxt += " SUM(R_BIM) AS R_BIM,";
                        querytxt += " SUM(R_B_H) AS R_B_H,";
                        querytxt += " SUM(R_ESTE) AS R_ESTE,";
                        querytxt += " SUM(R_ZA) AS R_ZA,";
                        querytxt += " SUM(R_TAHS) AS R_TAHS,";
                        querytxt += " SUM(R_VARZ) AS R_VARZ,";
                        querytxt += " SUM(R_EZD) AS R_EZD,";
                        querytxt += " SUM(R_FOUT) AS R_FOUT,";
                        querytxt += " SUM(R_JAN) AS R_JAN,";
                        querytxt += " SUM(R_TASH) AS R_TASH,";
                        querytxt += " SUM(R_RASMI) AS R_RASMI,";
                        querytxt += " SUM(R_BH2) AS R_BH2,";
                        querytxt += " SUM(ABS_DAYS) AS ABS_DAYS,";
                        querytxt += " SUM(BREAKFAST) AS BREAKFAST,";
                        querytxt += " SUM(COUNTER1) AS COUNTER1,";
                        querytxt += " SUM(COUNTER2) AS COUNTER2,";
                        querytxt += " SUM(COUNTER3) AS COUNTER3,";
                        querytxt += " SUM(COUNTER4) AS COUNTER4,";
                        querytxt += " SUM(COUNTER5) AS COUNTER5,";
                        querytxt += " SUM(LUNCH) AS LUNCH,";
                        querytxt += " SUM(DINER) AS DINER,";
                        querytxt += " SUM(SERVICE) AS SERVICE";
                        querytxt += " FROM   karkerd";
                        querytxt += " WHERE  (";
                        querytxt += " dbo._between((year_ * 12) + Month_, (";
                        querytxt += txtYearS.Text + " * 12) + " + (DropDownList1.SelectedIndex + 1) + ", (";
                        querytxt += txtYearE.Text + " * 12) + " + (DropDownList2.SelectedIndex + 1) + ")";
                        querytxt += " = 1";
                        querytxt += " )";
                        querytxt += " AND Emp_no IN (" + _EmployeeListTXT + ")";
                        querytxt += " GROUP BY";
                        querytxt += " karkerd.Sec_No";
                    }
                    List<AbsentPersonnel> qtyReglList;
                    using (ZaltaVelDBDataContext myDC1 = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                    {
                        qtyReglList = myDC1.ExecuteQuery<AbsentPersonnel>(querytxt).ToList();
                    }
                    // Empty results fall through to the "no data" message at the end.
                    if (qtyReglList.Count > 0)
                    {
                        // The query returns only numbers, so each row is filled in with name,
                        // family, personnel number, section and IsCut from the matching session
                        // employee, matched by Emp_No.
                        foreach (var EmployeeList1 in EmployeeList)
                        {
                            var details = qtyReglList.Where(c => c.Emp_No == EmployeeList1.EMP_NO).ToList();
                            details.ForEach(c => c.Name = EmployeeList1.NAME);
                            details.ForEach(c => c.Family = EmployeeList1.FAMILY);
                            details.ForEach(c => c.Pers_No = (double)EmployeeList1.PERS_NO);
                            // Sec_No is replaced by the session employee's current section, and
                            // the section-based sorts below use that value.
                            details.ForEach(c => c.Sec_No = (double)EmployeeList1.SEC_NO);
                            var details1 = qtyReglList.Where(c => c.Emp_No == EmployeeList1.EMP_NO).ToList();
                            details1.ForEach(c => c.IsCut = Convert.ToInt16(EmployeeList1.IsCut));
                        }
                        string SectionToSection = "false";
                        if (UcReportFilterMain1.IsSectionToSection())
                        {
                            SectionToSection = "false";
                        }
                        else
                        {
                            SectionToSection = "true";
                        }

                        // Column flags: ColumnN is set to False once at least N cards are selected
                        // and stays True otherwise; with 3 cards, Column1 to Column3 are "False"
                        // and Column4 to Column20 are "True".
                        bool C1 = true;
                        bool C2 = true;
                        bool C3 = true;
                        bool C4 = true;
                        bool C5 = true;
                        bool C6 = true;
                        bool C7 = true;
                        bool C8 = true;
                        bool C9 = true;
                        bool C10 = true;
                        bool C11 = true;
                        bool C12 = true;
                        bool C13 = true;
                        bool C14 = true;
                        bool C15 = true;
                        bool C16 = true;
                        bool C17 = true;
                        bool C18 = true;
                        bool C19 = true;
                        bool C20 = true;
                        if (MyCARD.Count >= 1)
                            C1 = false;
                        if (MyCARD.Count >= 2)
                            C2 = false;
                        if (MyCARD.Count >= 3)
                            C3 = false;
                        if (MyCARD.Count >= 4)
                            C4 = false;
                        if (MyCARD.Count >= 5)
                            C5 = false;
                        if (MyCARD.Count >= 6)
                            C6 = false;
                        if (MyCARD.Count >= 7)
                            C7 = false;
                        if (MyCARD.Count >= 8)
                            C8 = false;
                        if (MyCARD.Count >= 9)
                            C9 = false;
                        if (MyCARD.Count >= 10)
                            C10 = false;
                        if (MyCARD.Count >= 11)
                            C11 = false;
                        if (MyCARD.Count >= 12)
                            C12 = false;
                        if (MyCARD.Count >= 13)
                            C13 = false;
                        if (MyCARD.Count >= 14)
                            C14 = false;
                        if (MyCARD.Count >= 15)
                            C15 = false;
                        if (MyCARD.Count >= 16)
                            C16 = false;
                        if (MyCARD.Count >= 17)
                            C17 = false;
                        if (MyCARD.Count >= 18)
                            C18 = false;
                        if (MyCARD.Count >= 19)
                            C19 = false;
                        if (MyCARD.Count >= 20)
                            C20 = false;
                        ReportParameter PRMSectionToSection = new ReportParameter("SectionToSection", SectionToSection);
                        ReportParameter PRMColumn1 = new ReportParameter("Column1", C1.ToString());
                        ReportParameter PRMColumn2 = new ReportParameter("Column2", C2.ToString());
                        ReportParameter PRMColumn3 = new ReportParameter("Column3", C3.ToString());
                        ReportParameter PRMColumn4 = new ReportParameter("Column4", C4.ToString());
                        ReportParameter PRMColumn5 = new ReportParameter("Column5", C5.ToString());
                        ReportParameter PRMColumn6 = new ReportParameter("Column6", C6.ToString());
                        ReportParameter PRMColumn7 = new ReportParameter("Column7", C7.ToString());
                        ReportParameter PRMColumn8 = new ReportParameter("Column8", C8.ToString());
                        ReportParameter PRMColumn9 = new ReportParameter("Column9", C9.ToString());
                        ReportParameter PRMColumn10 = new ReportParameter("Column10", C10.ToString());
                        ReportParameter PRMColumn11 = new ReportParameter("Column11", C11.ToString());
                        ReportParameter PRMColumn12 = new ReportParameter("Column12", C12.ToString());
                        ReportParameter PRMColumn13 = new ReportParameter("Column13", C13.ToString());
                        ReportParameter PRMColumn14 = new ReportParameter("Column14", C14.ToString());
                        ReportParameter PRMColumn15 = new ReportParameter("Column15", C15.ToString());
                        ReportParameter PRMColumn16 = new ReportParameter("Column16", C16.ToString());
                        ReportParameter PRMColumn17 = new ReportParameter("Column17", C17.ToString());
                        ReportParameter PRMColumn18 = new ReportParameter("Column18", C18.ToString());
                        ReportParameter PRMColumn19 = new ReportParameter("Column19", C19.ToString());
                        ReportParameter PRMColumn20 = new ReportParameter("Column20", C20.ToString());

                        #region "more than 20 item"
                        // More than 20 cards only produces a warning that at most 20 items are
                        // shown; the report is still built.
                        if (MyCARD.Count > 20)
                            UcMessageBox1.Text = "شما بیش از 20 آیتم انتخاب کرده اید،دقت شود که حداکثر 20 آیتم نمایش داده می شود";
                        #endregion
                        //بالای بیست کارکرد را در نظر نمی گیرد
                        MyCARD = MyCARD.Take(20).ToList();
                        #region "13 items or fewer"
                        // Up to 13 cards use templates with 13 column slots and receive Column1 to
                        // Column13; 14 to 20 cards use the 20-slot templates.
                        if (MyCARD.Count <= 13)
                        {
                            if (this.RadioButtonListPersonneliSection.SelectedIndex == 0)
                            {
                                xd = new XmlDocument();
                                // The untouched template is loaded fresh on each request, so the
                                // edits made by FindComponent always start from the same base.
                                xd.Load(Server.MapPath("~\\Reports\\OriginalrepPrintKarkardSelection2.rdlc"));
                                int MyCounter = 1;
                                foreach (var MyCARD1 in MyCARD)
                                {
                                    // MyCounter starts at 1 and matches the slot suffix, so the
                                    // Nth card fills rslabN with its title, rstxtN with its row
                                    // expression and rsSumtxtN with its total, in line with
                                    // ColumnN.
                                    FindComponent("rslab" + MyCounter, MyCARD1.TITLE);
                                    var Krk = MyCARD1.Karkerd_Name;
                                    // EZAFE1 and EZAFE2, in any casing, are rewritten to the exact
                                    // spellings Ezafe1 and Ezafe2 before being used in the Fields!
                                    // reference; other names are used as stored.
                                    if (Krk.ToUpper() == "EZAFE1".ToUpper())
                                    {
                                        Krk = "Ezafe1";
                                    }
                                    if (Krk.ToUpper() == "EZAFE2".ToUpper())
                                    {
                                        Krk = "Ezafe2";
                                    }

                                    // ADI cards with R_S_TYPE 1 and day cards show the raw field;
                                    // time cards go through Code.TimeForm, so a DELAY_TIM time
                                    // card gives "=Code.TimeForm(Fields!DELAY_TIM.Value)".
                                    if (Krk.ToUpper() == "ADI".ToUpper() && MyCARD1.R_S_TYPE == 1)
                                        FindComponent("rstxt" + MyCounter, "=Fields!" + Krk + ".Value");
                                    else
                                    {
                                        if (MyCARD1.IS_DAY)
                                            FindComponent("rstxt" + MyCounter, "=Fields!" + Krk + ".Value");
                                        else
                                            FindComponent("rstxt" + MyCounter, "=Code.TimeForm(Fields!" + Krk + ".Value)");
                                    }
                                    // The total expression follows the same split: plain Sum for
                                    // ADI and day cards, and for time cards a sum of minutes
                                    // converted back and then formatted.
                                    if (Krk.ToUpper() == "ADI".ToUpper() && MyCARD1.R_S_TYPE == 1)
                                        FindComponent("rsSumtxt" + MyCounter, "=Sum(Fields!" + Krk + ".Value)");
                                    else
                                    {
                                        if (MyCARD1.IS_DAY)
                                            FindComponent("rsSumtxt" + MyCounter, "=Sum(Fields!" + Krk + ".Value)");
                                        else
                                            FindComponent("rsSumtxt" + MyCounter, "=Code.TimeForm(Code.Min2Time(Sum(Code.Time2Min(Fields!" + Krk + ".Value))))");
                                    }
                                    MyCounter = MyCounter + 1;
                                }

                                ReportParameter PRMRepTitle = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);

                                ReportParameter PRMRepSubTitle;
                                if (txtYearS.Text == txtYearE.Text && DropDownList1.SelectedIndex == DropDownList2.SelectedIndex)
                                {
                                    PRMRepSubTitle = new ReportParameter("RepSubTitle", string.Format("گزارش انتخابی کارکرد {0} {1} ", DropDownList1.SelectedItem.Text, txtYearS.Text));
                                }
                                else
                                {
                                    PRMRepSubTitle = new ReportParameter("RepSubTitle", string.Format("گزارش انتخابی کارکرد {0} {1} تا {2} {3} "
                                        , DropDownList1.SelectedItem.Text, txtYearS.Text, DropDownList2.SelectedItem.Text, txtYearE.Text));

                                }

                                ReportParameter PRMRepDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                                ReportParameter PRMRepSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(formName));
                                ReportViewer1.Reset();
                                ReportDataSource dsFinal = new ReportDataSource();
                                dsFinal.Name = "AbsentPersonnel";
                                // Uses the same order options as the single-card per-employee
                                // report, but with no zero-row filter.
                                var myList = qtyReglList.OrderBy(xResult => xResult.Emp_No);
                                if (UcReportFilterMain1.IsSectionToSection())
                                {
                                    if (UcReportFilterMain1.RoprtOrder() == 0)
                                        myList = qtyReglList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                    else if (UcReportFilterMain1.RoprtOrder() == 1)
                                        myList = qtyReglList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                    else if (UcReportFilterMain1.RoprtOrder() == 2)
                                        myList = qtyReglList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                                else
                                {
                                    if (UcReportFilterMain1.RoprtOrder() == 0)
                                        myList = qtyReglList.OrderBy(xResult => xResult.Emp_No);
                                    else if (UcReportFilterMain1.RoprtOrder() == 1)
                                        myList = qtyReglList.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                    else if (UcReportFilterMain1.RoprtOrder() == 2)
                                        myList = qtyReglList.OrderBy(xResult => xResult.Pers_No);
                                }
                                dsFinal.Value = myList.ToList();
                                ReportViewer1.LocalReport.DataSources.Add(dsFinal);

                                // ReportPath is set and the definition is then loaded from the
                                // edited XML in memory. Afterwards the edited XML is saved over
                                // the file at that path; "~\\" is prefixed and backslashes are
                                // turned into slashes for MapPath.
                                ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintKarkardSelection2.rdlc";
                                StringReader reader = new StringReader(xd.OuterXml);
                                ReportViewer1.LocalReport.LoadReportDefinition(reader);
                                xd.Save(Server.MapPath(("~\\" + ReportViewer1.LocalReport.ReportPath).Replace('\\', '/')));
                                // Only Column1 to Column13 are passed, in line with the 13-slot
                                // template.
                                ReportViewer1.LocalReport.SetParameters(new ReportParameter[]
                                { PRMSectionToSection,
                                PRMRepTitle,PRMRepSubTitle,PRMRepDate,PRMRepSubFooter,PRMColumn1,PRMColumn2,PRMColumn3,PRMColumn4,PRMColumn5,PRMColumn6,PRMColumn7,PRMColumn8,PRMColumn9,PRMColumn10,PRMColumn11,PRMColumn12,PRMColumn13});
                                ReportViewer1.LocalReport.Refresh();
                                panReport.Visible = true;
                            }
                            else
                            {
                                xd = new XmlDocument();
                                // The section version loads its own template and fills its slots
                                // with the same per-card loop.
                                xd.Load(Server.MapPath("~\\Reports\\OriginalrepPrintKarkardSelection3.rdlc"));
                                int MyCounter = 1;
                                foreach (var MyCARD1 in MyCARD)
                                {
                                    FindComponent("rslab" + MyCounter, MyCARD1.TITLE);
                                    var Krk = MyCARD1.Karkerd_Name;
                                    if (Krk.ToUpper() == "EZAFE1".ToUpper())
                                    {
                                        Krk = "Ezafe1";
                                    }
                                    if (Krk.ToUpper() == "EZAFE2".ToUpper())
                                    {
                                        Krk = "Ezafe2";
                                    }

                                    if (Krk.ToUpper() == "ADI".ToUpper() && MyCARD1.R_S_TYPE == 1)
                                        FindComponent("rstxt" + MyCounter, "=Fields!" + Krk + ".Value");
                                    else
                                    {
                                        if (MyCARD1.IS_DAY)
                                            FindComponent("rstxt" + MyCounter, "=Fields!" + Krk + ".Value");
                                        else
                                            FindComponent("rstxt" + MyCounter, "=Code.TimeForm(Fields!" + Krk + ".Value)");
                                    }
                                    if (Krk.ToUpper() == "ADI".ToUpper() && MyCARD1.R_S_TYPE == 1)
                                        FindComponent("rsSumtxt" + MyCounter, "=Sum(Fields!" + Krk + ".Value)");
                                    else
                                    {
                                        if (MyCARD1.IS_DAY)
                                            FindComponent("rsSumtxt" + MyCounter, "=Sum(Fields!" + Krk + ".Value)");
                                        else
                                            FindComponent("rsSumtxt" + MyCounter, "=Code.TimeForm(Code.Min2Time(Sum(Code.Time2Min(Fields!" + Krk + ".Value))))");
                                    }
                                    MyCounter = MyCounter + 1;
                                }

                                ReportParameter PRMRepTitle = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);

                                ReportParameter PRMRepSubTitle;
                                if (txtYearS.Text == txtYearE.Text && DropDownList1.SelectedIndex == DropDownList2.SelectedIndex)
                                {
                                    PRMRepSubTitle = new ReportParameter("RepSubTitle", string.Format("گزارش انتخابی کارکرد {0} {1} ", DropDownList1.SelectedItem.Text, txtYearS.Text));
                                }
                                else
                                {
                                    PRMRepSubTitle = new ReportParameter("RepSubTitle", string.Format("گزارش انتخابی کارکرد {0} {1} تا {2} {3} "
                                        , DropDownList1.SelectedItem.Text, txtYearS.Text, DropDownList2.SelectedItem.Text, txtYearE.Text));

                                }

                                ReportParameter PRMRepDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                                ReportParameter PRMRepSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(formName));
                                ReportViewer1.Reset();
                                ReportDataSource dsFinal = new ReportDataSource();
                                dsFinal.Name = "AbsentPersonnel";
                                // Section rows are ordered only by Sec_No.
                                var myList = qtyReglList.OrderBy(xResult => xResult.Sec_No);
                                dsFinal.Value = myList.ToList();
                                ReportViewer1.LocalReport.DataSources.Add(dsFinal);

                                // Loaded and saved in the same way as the per-employee 13-slot
                                // report.
                                ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintKarkardSelection3.rdlc";
                                StringReader reader = new StringReader(xd.OuterXml);
                                ReportViewer1.LocalReport.LoadReportDefinition(reader);
                                xd.Save(Server.MapPath(("~\\" + ReportViewer1.LocalReport.ReportPath).Replace('\\', '/')));
                                ReportViewer1.LocalReport.SetParameters(new ReportParameter[]
                                { PRMSectionToSection,
                                PRMRepTitle,PRMRepSubTitle,PRMRepDate,PRMRepSubFooter,PRMColumn1,PRMColumn2,PRMColumn3,PRMColumn4,PRMColumn5,PRMColumn6,PRMColumn7,PRMColumn8,PRMColumn9,PRMColumn10,PRMColumn11,PRMColumn12,PRMColumn13});
                                ReportViewer1.LocalReport.Refresh();
                                panReport.Visible = true;

                            }
                        }
                        #endregion
                        else
                        {
                            if (this.RadioButtonListPersonneliSection.SelectedIndex == 0)
                            {
                                xd = new XmlDocument();
                                // 14 to 20 cards: per-employee template with 20 slots.
                                xd.Load(Server.MapPath("~\\Reports\\OriginalrepPrintKarkardSelection4.rdlc"));
                                int MyCounter = 1;
                                foreach (var MyCARD1 in MyCARD)
                                {
                                    FindComponent("rslab" + MyCounter, MyCARD1.TITLE);
                                    var Krk = MyCARD1.Karkerd_Name;
                                    if (Krk.ToUpper() == "EZAFE1".ToUpper())
                                    {
                                        Krk = "Ezafe1";
                                    }
                                    if (Krk.ToUpper() == "EZAFE2".ToUpper())
                                    {
                                        Krk = "Ezafe2";
                                    }
                                    if (Krk.ToUpper() == "ADI".ToUpper() && MyCARD1.R_S_TYPE == 1)
                                        FindComponent("rstxt" + MyCounter, "=Fields!" + Krk + ".Value");
                                    else
                                    {
                                        if (MyCARD1.IS_DAY)
                                            FindComponent("rstxt" + MyCounter, "=Fields!" + Krk + ".Value");
                                        else
                                            FindComponent("rstxt" + MyCounter, "=Code.TimeForm(Fields!" + Krk + ".Value)");
                                    }
                                    if (Krk.ToUpper() == "ADI".ToUpper() && MyCARD1.R_S_TYPE == 1)
                                        FindComponent("rsSumtxt" + MyCounter, "=Sum(Fields!" + Krk + ".Value)");
                                    else
                                    {
                                        if (MyCARD1.IS_DAY)
                                            FindComponent("rsSumtxt" + MyCounter, "=Sum(Fields!" + Krk + ".Value)");
                                        else
                                            FindComponent("rsSumtxt" + MyCounter, "=Code.TimeForm(Code.Min2Time(Sum(Code.Time2Min(Fields!" + Krk + ".Value))))");
                                    }
                                    MyCounter = MyCounter + 1;
                                }

                                ReportParameter PRMRepTitle = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);

                                ReportParameter PRMRepSubTitle;
                                if (txtYearS.Text == txtYearE.Text && DropDownList1.SelectedIndex == DropDownList2.SelectedIndex)
                                {
                                    PRMRepSubTitle = new ReportParameter("RepSubTitle", string.Format("گزارش انتخابی کارکرد {0} {1} ", DropDownList1.SelectedItem.Text, txtYearS.Text));
                                }
                                else
                                {
                                    PRMRepSubTitle = new ReportParameter("RepSubTitle", string.Format("گزارش انتخابی کارکرد {0} {1} تا {2} {3} "
                                        , DropDownList1.SelectedItem.Text, txtYearS.Text, DropDownList2.SelectedItem.Text, txtYearE.Text));

                                }

                                ReportParameter PRMRepDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                                ReportParameter PRMRepSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(formName));
                                ReportViewer1.Reset();
                                ReportDataSource dsFinal = new ReportDataSource();
                                dsFinal.Name = "AbsentPersonnel";
                                // Applies the same ordering rules as the other per-employee
                                // branches.
                                var myList = qtyReglList.OrderBy(xResult => xResult.Emp_No);
                                if (UcReportFilterMain1.IsSectionToSection())
                                {
                                    if (UcReportFilterMain1.RoprtOrder() == 0)
                                        myList = qtyReglList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                    else if (UcReportFilterMain1.RoprtOrder() == 1)
                                        myList = qtyReglList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                    else if (UcReportFilterMain1.RoprtOrder() == 2)
                                        myList = qtyReglList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                                else
                                {
                                    if (UcReportFilterMain1.RoprtOrder() == 0)
                                        myList = qtyReglList.OrderBy(xResult => xResult.Emp_No);
                                    else if (UcReportFilterMain1.RoprtOrder() == 1)
                                        myList = qtyReglList.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                    else if (UcReportFilterMain1.RoprtOrder() == 2)
                                        myList = qtyReglList.OrderBy(xResult => xResult.Pers_No);
                                }
                                dsFinal.Value = myList.ToList();
                                ReportViewer1.LocalReport.DataSources.Add(dsFinal);

                                // This path already starts with "~\\", so it goes to MapPath after
                                // only the slash replacement.
                                ReportViewer1.LocalReport.ReportPath = "~\\Reports\\repPrintKarkardSelection4.rdlc";
                                StringReader reader = new StringReader(xd.OuterXml);
                                ReportViewer1.LocalReport.LoadReportDefinition(reader);
                                xd.Save(Server.MapPath(ReportViewer1.LocalReport.ReportPath.Replace('\\', '/')));
                                // All twenty Column flags are passed to the 20-slot template.
                                ReportViewer1.LocalReport.SetParameters(new ReportParameter[]
                                { PRMSectionToSection,
                                PRMRepTitle,PRMRepSubTitle,PRMRepDate,PRMRepSubFooter,PRMColumn1,PRMColumn2,PRMColumn3,PRMColumn4,PRMColumn5,PRMColumn6,PRMColumn7,PRMColumn8,PRMColumn9,PRMColumn10,PRMColumn11,PRMColumn12,PRMColumn13,PRMColumn14,PRMColumn15,PRMColumn16,PRMColumn17,PRMColumn18,PRMColumn19,PRMColumn20});
                                ReportViewer1.LocalReport.Refresh();
                                panReport.Visible = true;
                            }
                            else
                            {
                                xd = new XmlDocument();
                                // 14 to 20 cards: per-section template with 20 slots.
                                xd.Load(Server.MapPath("~\\Reports\\OriginalrepPrintKarkardSelection5.rdlc"));
                                int MyCounter = 1;
                                foreach (var MyCARD1 in MyCARD)
                                {
                                    FindComponent("rslab" + MyCounter, MyCARD1.TITLE);
                                    var Krk = MyCARD1.Karkerd_Name;
                                    if (Krk.ToUpper() == "EZAFE1".ToUpper())
                                    {
                                        Krk = "Ezafe1";
                                    }
                                    if (Krk.ToUpper() == "EZAFE2".ToUpper())
                                    {
                                        Krk = "Ezafe2";
                                    }
                                    if (Krk.ToUpper() == "ADI".ToUpper() && MyCARD1.R_S_TYPE == 1)
                                        FindComponent("rstxt" + MyCounter, "=Fields!" + Krk + ".Value");
                                    else
                                    {
                                        if (MyCARD1.IS_DAY)
                                            FindComponent("rstxt" + MyCounter, "=Fields!" + Krk + ".Value");
                                        else
                                            FindComponent("rstxt" + MyCounter, "=Code.TimeForm(Fields!" + Krk + ".Value)");
                                    }
                                    if (Krk.ToUpper() == "ADI".ToUpper() && MyCARD1.R_S_TYPE == 1)
                                        FindComponent("rsSumtxt" + MyCounter, "=Sum(Fields!" + Krk + ".Value)");
                                    else
                                    {
                                        if (MyCARD1.IS_DAY)
                                            FindComponent("rsSumtxt" + MyCounter, "=Sum(Fields!" + Krk + ".Value)");
                                        else
                                            FindComponent("rsSumtxt" + MyCounter, "=Code.TimeForm(Code.Min2Time(Sum(Code.Time2Min(Fields!" + Krk + ".Value))))");
                                    }
                                    MyCounter = MyCounter + 1;
                                }

                                ReportParameter PRMRepTitle = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);

                                ReportParameter PRMRepSubTitle;
                                if (txtYearS.Text == txtYearE.Text && DropDownList1.SelectedIndex == DropDownList2.SelectedIndex)
                                {
                                    PRMRepSubTitle = new ReportParameter("RepSubTitle", string.Format("گزارش انتخابی کارکرد {0} {1} ", DropDownList1.SelectedItem.Text, txtYearS.Text));
                                }
                                else
                                {
                                    PRMRepSubTitle = new ReportParameter("RepSubTitle", string.Format("گزارش انتخابی کارکرد {0} {1} تا {2} {3} "
                                        , DropDownList1.SelectedItem.Text, txtYearS.Text, DropDownList2.SelectedItem.Text, txtYearE.Text));

                                }

                                ReportParameter PRMRepDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                                ReportParameter PRMRepSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(formName));
                                ReportViewer1.Reset();
                                ReportDataSource dsFinal = new ReportDataSource();
                                dsFinal.Name = "AbsentPersonnel";
                                var myList = qtyReglList.OrderBy(xResult => xResult.Sec_No);
                                dsFinal.Value = myList.ToList();
                                ReportViewer1.LocalReport.DataSources.Add(dsFinal);

                                // Uses the same "~\\"-prefixed path handling as the 20-slot
                                // per-employee branch.
                                ReportViewer1.LocalReport.ReportPath = "~\\Reports\\repPrintKarkardSelection5.rdlc";
                                StringReader reader = new StringReader(xd.OuterXml);
                                ReportViewer1.LocalReport.LoadReportDefinition(reader);
                                xd.Save(Server.MapPath(ReportViewer1.LocalReport.ReportPath.Replace('\\', '/')));
                                ReportViewer1.LocalReport.SetParameters(new ReportParameter[]
                                { PRMSectionToSection,
                                PRMRepTitle,PRMRepSubTitle,PRMRepDate,PRMRepSubFooter,PRMColumn1,PRMColumn2,PRMColumn3,PRMColumn4,PRMColumn5,PRMColumn6,PRMColumn7,PRMColumn8,PRMColumn9,PRMColumn10,PRMColumn11,PRMColumn12,PRMColumn13,PRMColumn14,PRMColumn15,PRMColumn16,PRMColumn17,PRMColumn18,PRMColumn19,PRMColumn20});
                                ReportViewer1.LocalReport.Refresh();
                                panReport.Visible = true;
                            }
                        }
                    }
                    else
                    {
                        // No aggregated rows: sets the flag and shows the "no data" message.
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "اطلاعات وجود ندارد";
                    }
                }
            }
        }

        /// <summary>
        /// Returns "false" (visible) for a month inside the selected range and "true" otherwise.
        /// _YearS and _YearE hold the start and end month numbers, not years.
        /// </summary>
        private string IsMonthHiden(int Month_)
        {
            string _ishiden;
            int _MSelection = Month_;
            int _YearS = DropDownList1.SelectedIndex + 1;
            int _YearE = DropDownList2.SelectedIndex + 1;
            bool _sameYear = int.Parse(txtYearS.Text) == int.Parse(txtYearE.Text);
            // Within one year a month is visible between the start and end months inclusive.
            // Across years the range wraps, so start 10 and end 3 show 10, 11, 12, 1, 2 and 3;
            // when the end month is at least the start month minus one, every month shows.
            if (_sameYear ? (_MSelection >= _YearS && _MSelection <= _YearE) : (_MSelection >= _YearS || _MSelection <= _YearE))
            {
                _ishiden = "false";
            }
            else
            {
                _ishiden = "true";
            }

            return _ishiden;

        }
        /// <summary>
        /// Only reveals the card selection grid and its OK and exit buttons; nothing is saved here.
        /// </summary>
        protected void btnAghlameReport_Click(object sender, EventArgs e)
        {
            btnExit.Visible = true;
            Panel15.Visible = true;
            btnOk.Visible = true;
        }
        /// <summary>
        /// Rebinds the grid from CARDS without writing anything, then hides the selection panel and
        /// its buttons again.
        /// </summary>
        protected void btnExit_Click(object sender, EventArgs e)
        {
            string querytxt = "SELECT * FROM   CARDS WHERE  CARD_TYPE NOT IN (0, 2, 4, 7, 10)  AND (Karkerd_Name != '')  AND SYS_ACTIVE = 1 ORDER BY    CARD_TYPE ";
            using ( var myDC = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var MyCARD = myDC.ExecuteQuery<CARD>(querytxt).ToList();
                GridViewKarkardSelection.DataSource = MyCARD;
                GridViewKarkardSelection.DataBind();
            }
            Panel15.Visible = false;
            btnExit.Visible = false;
            btnOk.Visible = false;
        }
        /// <summary>
        /// Writes every data row's checkbox state back to CARDS.SELECTED, so unchecked rows are
        /// cleared as well. This is how Button2_Click learns which cards to report.
        /// </summary>
        protected void btnOk_Click(object sender, EventArgs e)
        {
            CheckBox MyChk;
            foreach (GridViewRow gr in GridViewKarkardSelection.Rows)
            {
                if (gr.RowType == DataControlRowType.DataRow)
                {
                    // The cast assumes the grid template's layout and throws if the control found
                    // there is not a CheckBox.
                    MyChk = ((CheckBox)(gr.Cells[1].Controls[1]));
                    if (MyChk.Checked)
                    {
                        // The card number comes from the checkbox's TabIndex, and each row opens
                        // its own data context for a single UPDATE.
                        string UpdateTXT = "update CARDS SET SELECTED=1 WHERE CARD_NO =" + MyChk.TabIndex.ToString();
                        using (var myDC = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                        {
                            var MyCARD = myDC.ExecuteCommand(UpdateTXT);
                        }
                    }
                    if (!MyChk.Checked)
                    {
                        string UpdateTXT = "update CARDS SET SELECTED=0 WHERE CARD_NO =" + MyChk.TabIndex.ToString();
                        using (var myDC = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                        {
                            var MyCARD = myDC.ExecuteCommand(UpdateTXT);
                        }
                    }
                }
            }
            Panel15.Visible = false;
            btnExit.Visible = false;
            btnOk.Visible = false;
        }

        /// <summary>
        /// Rejects an end year before the start year, or an earlier end month within the same year;
        /// an equal start and end is allowed. int.Parse throws on non-numeric year text.
        /// </summary>
        private bool CheckYearMonth()
        {
            // On failure it sets the flag to "1", shows the message and returns false, so
            // Button2_Click stops before running the filter.
            if (int.Parse(txtYearE.Text) < int.Parse(txtYearS.Text))
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "سال خاتمه بايد بزرگتر از سال شروع باشد";
                return false;
            }
            if ((DropDownList2.SelectedIndex + 1 < DropDownList1.SelectedIndex + 1) && int.Parse(txtYearE.Text) == int.Parse(txtYearS.Text))
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "ماه خاتمه بايد بزرگتر از ماه شروع باشد";
                return false;
            }
            return true;
        }
        /// <summary>
        /// Scans every Textbox element of the loaded template and, for each one whose first
        /// attribute value equals ColName, replaces its Value child. All matches are changed, and
        /// no match leaves the template unchanged.
        /// </summary>
        private void FindComponent(string ColName, string Title)
        {
            XmlNodeList feeNodes = this.xd.GetElementsByTagName("Textbox");
            foreach (XmlNode feeNode in feeNodes)
            {
                if (feeNode.Attributes[0].Value == ColName)
                {
                    // The text is assigned as InnerXml, so it is parsed as markup rather than
                    // stored as literal text.
                    feeNode["Value"].InnerXml = Title;
                }
            }
        }
    }
}
