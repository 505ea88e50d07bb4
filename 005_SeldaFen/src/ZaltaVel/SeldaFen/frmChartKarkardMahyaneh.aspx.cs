/*
 * Builds a monthly chart of one selected work item across a range of Persian years for the
 * employees chosen in a shared filter control. On first load the page fills the item dropdown from
 * the provider's card list, stores each card's IS_DAY value in ViewState by dropdown position, and
 * puts the current year in both year boxes. On View it turns the years into Gregorian dates and
 * runs the filter control, which is followed by reading Session["Employees"]. It then builds an
 * employee-number list and a year filter, queries the rows, pads missing months with empty MyChart
 * rows and binds the result to a local RDLC report. hdFiterShowType is "1" on first load and on
 * every early exit, and "0" otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.Linq;
using Core;
using Common;
using System.Configuration;
using System.Data;
using ZalroRio.Web.UI.Controls;
using Microsoft.Reporting.WebForms;

namespace SeldaFen
{
    /// <summary>
    /// State that must last between requests lives in ViewState and Session rather than in fields,
    /// since each postback creates a new page instance.
    /// </summary>
    public class frmChartKarkardMahyaneh : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Filled only during the first load; on postbacks it is null and the copy in
        /// ViewState["IsDay"] is read instead.
        /// </summary>
        private string[] IsDay;

        protected System.Web.UI.ScriptManager myScriptManager;
        protected System.Web.UI.WebControls.HiddenField hdSearch;
        protected System.Web.UI.WebControls.HiddenField hdEmp_No;
        protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected System.Web.UI.WebControls.ImageButton btnBack;
        protected System.Web.UI.WebControls.HiddenField hdFiterShowType;
        protected System.Web.UI.WebControls.HiddenField hdRepID;
        protected SeldaFen.UserControls.UcFilterMain UcReportFilterMain1;
        protected ZalroRio.Web.UI.Controls.TextBox txtYearS;
        protected System.Web.UI.WebControls.DropDownList drpVaTa;
        protected ZalroRio.Web.UI.Controls.TextBox txtYearE;
        protected System.Web.UI.WebControls.DropDownList drpKarkerd;
        protected System.Web.UI.WebControls.CheckBox chboxShowValue;
        protected System.Web.UI.WebControls.Button btnView;
        protected SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected System.Web.UI.WebControls.Panel panReport;
        protected Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;

        protected void Page_Load(Object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acKarkardChart";
                // Kept in ViewState so btnView_Click can pass the same form name to
                // GetRepSubFooter.
                this.ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);

                hdFiterShowType.Value = "1";
                // Has a fixed 1000 slots, so a card list longer than that throws
                // IndexOutOfRangeException in the loop below.
                IsDay = new string[1000];

                List<CARD> lstCard = _stProvider.filterCards();
                drpKarkerd.DataSource = lstCard;
                // The selected value is the column name that KarkardByYearorYear receives as its
                // third argument.
                drpKarkerd.DataValueField = "KarKerd_Name"; //کارکرد_نام
                drpKarkerd.DataTextField = "Title"; //عنوان                                   
                drpKarkerd.DataBind();
                int iCount = 0;
                foreach (CARD Cards in lstCard)
                {
                    // Index iCount follows lstCard order, the same order as the dropdown items, so
                    // SelectedIndex later picks the matching flag.
                    IsDay[iCount] = Cards.IS_DAY.ToString();
                    iCount += 1;
                }
                ViewState["IsDay"] = IsDay;

                // Nullable .Value throws InvalidOperationException if CUR_YEAR has no value.
                string YearNo = _stProvider.useParmfileDate().CUR_YEAR.Value.ToString();
                txtYearS.Text = YearNo;
                txtYearE.Text = YearNo;
            }
        }

        protected void btnView_Click(object sender, EventArgs e)
        {
            var FormName = (string)ViewState["UserAccessFormName"];
            panReport.Visible = false;
            hdFiterShowType.Value = "0";
            // Year text plus "0101" is the first day of that Persian year, e.g. "1402" gives
            // "14020101".
            var dtYs = csFunctions.PersianToGregorian(txtYearS.Text + "0101");
            // The day before the first day of the following year is the last day of the end year,
            // e.g. "1402" converts "14030101" and subtracts one day. This also covers a leap
            // Esfand.
            var dtYe = csFunctions.PersianToGregorian((short.Parse(txtYearE.Text) + 1).ToString() + "0101").AddDays(-1);
            if (dtYs > dtYe)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "سال شروع می بایست از سال پایان کوچکتر باشد";
                return;
            }

            // OLE Automation dates are day counts as doubles, the form the filter control and the
            // SQL comparisons use.
            var ysgdouble = dtYs.ToOADate();
            var yegdouble = dtYe.ToOADate();
            var IsDoubleFilter = false;
            // Called directly with a null sender. Session["Employees"] is read right after it, and
            // a null list there would throw on emps.Count.
            UcReportFilterMain1.btnMain_Click(null, null, ysgdouble, yegdouble, IsDoubleFilter);
           
            var emps = (List<EMPLOYEE>)Session["Employees"];
            if (emps.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                return;
            }

            List<double> lstEmpNo = emps.Select(d => d.EMP_NO).ToList();
            var Filter = "(1=1)";
            // Starts with -1 so each number can be appended after a comma, e.g. employees 12 and
            // 40 give "-1,12,40".
            var FilterForEmployroom = "-1";
            foreach (var lstItem in lstEmpNo)
            {
                var item = (double)lstItem;
                FilterForEmployroom = FilterForEmployroom + "," + item.ToString();
            }

            #region آیتم های دیگری که باید به فیلتر بالا اضافه شوند.
            //----//در مورد بازنشسته ها FilterForEmployroom بدست می آید
            List<double> ListTableEmployPension = new List<double>();
            // When OldKarkerd is true, the list also gets employees with IsCut = 1 and EMP_TYPE
            // other than 3 whose END_DATE plus 2 falls in the date range. {0} and {1} are bound as
            // query parameters by ExecuteQuery. If neither Session key is set, the list stays
            // empty.
            if (_stProvider.useParmfileDate().OldKarkerd == true)
            {
                using (ZaltaVelDBDataContext linqLook = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    // SectionsInFilter narrows the sections in SectionsNo further.
                    if (Session["SectionsInFilter"] != null)
                    {
                        ListTableEmployPension = linqLook.ExecuteQuery<double>(@"select Emp_No from employee where IsCut = 1 and  EMP_TYPE != 3 and sec_no in (" + Session["SectionsNo"] + ") and Sec_No in (" + Session["SectionsInFilter"] + ") and cast(END_DATE as float)+2 >= {0} " +
                        " and cast(END_DATE as float)+2 <= {1}", dtYs.ToOADate(), dtYe.ToOADate()).ToList();
                    }
                    else if (Session["SelectAllChecked"] != null)
                    {
                        ListTableEmployPension = linqLook.ExecuteQuery<double>(@"select Emp_No from employee where IsCut = 1 and  EMP_TYPE != 3 and sec_no in (" + Session["SectionsNo"] + ") and cast(END_DATE as float)+2 >= {0} " +
                        " and cast(END_DATE as float)+2 <= {1}", dtYs.ToOADate(), dtYe.ToOADate()).ToList();
                    }

                }
                foreach (var lstItem in ListTableEmployPension)
                {
                    var item = (double)lstItem;
                    FilterForEmployroom = FilterForEmployroom + "," + item.ToString();
                }
            }
            #endregion

            // Index 0 takes the inclusive range, e.g. 1400 to 1402 gives three years. Any other
            // index takes only the two end years.
            if (drpVaTa.SelectedIndex == 0)
            {
                Filter = "(" + "Year_" + ">= " + short.Parse(txtYearS.Text) + " and " + "Year_" + "<=" + short.Parse(txtYearE.Text) + ")";
            }
            else
            {
                Filter = "(" + "Year_" + "= " + short.Parse(txtYearS.Text) + " or " + "Year_" + "=" + short.Parse(txtYearE.Text) + ")";
            }

            var lstKarKard = _stProvider.KarkardByYearorYear(FilterForEmployroom, Filter, drpKarkerd.SelectedValue);
            List<MyChart> pChart = new List<MyChart>();
            // Walks every year in the range, even in two-year mode. A year with no rows adds
            // nothing.
            for (short i = short.Parse(txtYearS.Text); i <= short.Parse(txtYearE.Text); i++)
            {
                // The padding below is correct only if each year's rows come sorted by Month_ with
                // at most one row per month.
                List<MyChart> tmp = lstKarKard.Where(c => c.Year_ == i).ToList();
                pChart.AddRange(tmp);
                short tmpi = 0;
                // tmpi is a cursor into tmp. A match advances it and a gap adds an empty row. E.g.
                // months {2,5}: j=1 adds one, j=2 matches, j=3 and j=4 add, j=5 matches, then for
                // j=6..12 tmp[2] throws and the catch adds each row.
                for (short j = 1; j <= 12; j++)
                {
                    if (tmp.Count != 0)
                    {
                        try
                        {
                            if (tmp[tmpi].Month_ == j)
                            {
                                tmpi++;
                            }
                            else
                            {
                                MyChart n = new MyChart();
                                n.Year_ = i;
                                n.Month_ = j;
                                pChart.Add(n);
                            }
                        }
                        catch
                        {
                            MyChart n = new MyChart();
                            n.Year_ = i;
                            n.Month_ = j;
                            pChart.Add(n);
                        }
                    }
                    else break;
                }
            }            

            // LINQ OrderBy is stable, so within each month the rows keep their year order.
            pChart = pChart.OrderBy(c => c.Month_).ToList();
            var ShowValue = chboxShowValue.Checked;

            var eName = "";
            if (pChart.Count != 0)
            {
                if (emps.Count == 1)
                    eName = emps[0].NAME + "-" + emps[0].FAMILY + "[" + emps[0].EMP_NO + "]";
                else
                {
                    // Counts both lists together, so the total includes any added pension-list
                    // employees.
                    var All = ListTableEmployPension.Count + lstEmpNo.Count;                    
                    eName = All.ToString() +" کل افراد انتخابی ";
                }

                // Reset clears the earlier data sources and parameters so repeated clicks do not
                // stack them. The name "MyChart" must match the dataset name in the RDLC.
                ReportViewer1.Reset();
                ReportDataSource rds = new ReportDataSource();
                rds.Name = "MyChart";
                rds.Value = pChart;
                ReportViewer1.LocalReport.DataSources.Add(rds);
                ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintChart.rdlc";

                // Reads the IS_DAY value stored for the card at the dropdown's current position.
                ReportParameter IsDayRP = new ReportParameter("IsDay", ((string[])ViewState["IsDay"])[drpKarkerd.SelectedIndex]);
                ReportParameter repTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                ReportParameter repSubTitle = new ReportParameter("RepSubTitle", drpKarkerd.Items[drpKarkerd.SelectedIndex].Text);
                ReportParameter repDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                ReportParameter repSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(FormName));
                ReportParameter ShowValueRP = new ReportParameter("ShowValue", ShowValue.ToString());
                ReportParameter repSubSubTitle = new ReportParameter("RepSubSubTitle", eName);
                // All seven parameters are set in one call before Refresh renders the report.
                ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { IsDayRP, repTitleSeldaFen, repSubTitle, repDate, ShowValueRP, repSubSubTitle, repSubFooter });
                ReportViewer1.LocalReport.Refresh();
                panReport.Visible = true;
            }
            else
            {
                // pChart is empty only when no year had any row, since padding is added only for
                // years with data.
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "اطلاعاتی یافت نشد";
                return;
            }
        }
    }
}
