/*
 * Builds a yearly per-employee report for one year and shows it in a ReportViewer. On the first
 * request, Page_Load fills in the current year and stores the access form name in ViewState and
 * Session. btnView_Click turns the year into a Gregorian date range and runs the filter control,
 * then reads the selected employees from Session. It fetches their rows, has ReportYearlyAmalkard
 * build the report list, sorts it by the filter's settings and binds it to the local RDLC report.
 * The footer lookup needs the form name that Page_Load saved on the first request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Common;
using Core;
using System.Linq;
using Microsoft.Reporting.WebForms;
namespace SeldaFen
{
    public class repYearlyAmalkard1 : System.Web.UI.Page
    {
        protected ScriptManager myScriptManager;
        protected HiddenField hdSearch;
        protected HiddenField hdEmp_No;
        protected UserControls.CheckUserAccess CheckUserAccess1;
        protected UserControls.CheckStatus CheckStatus1;
        protected ImageButton btnBack;
        protected HiddenField hdFiterShowType;
        protected HiddenField hdRepID;
        protected UserControls.UcFilterMain UcReportFilterMain1;
        protected Label labYear;
        protected System.Web.UI.WebControls.TextBox txtYear;
        protected CheckBox chboxIsCut;
        protected Button btnView;
        protected UserControls.UcMessageBox UcMessageBox1;
        protected Panel panReport;
        protected ReportViewer ReportViewer1;

        private CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                 // The default year comes from the parameter record's CUR_YEAR.
                 txtYear.Text = _stProvider.useParmfileDate().CUR_YEAR.Value.ToString();
                hdFiterShowType.Value = "1";
                CheckUserAccess1.FormName = "acrepYearlyAmalKard";
                // ViewState carries the form name across postbacks, where btnView_Click reads it
                // back for the report footer.
                this.ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);
            }
           
         }

        protected void btnView_Click(object sender, EventArgs e)
        {
            var UserAccessFormName = (string)this.ViewState["UserAccessFormName"];
             // The panel is hidden first, so any early return leaves no stale report on screen.
             panReport.Visible = false;
           
            int PYear;
            if (!int.TryParse(txtYear.Text, out PYear))
            {
                UcMessageBox1.Text = "لطفا مقدار عددی معتبر وارد نمایید";
                return;
            }
            // For example, text "1402" becomes "14020101", the first day of that Persian year.
            DateTime BeginDate = csFunctions.PersianToGregorian(txtYear.Text + "0101");
            // The first day of the next year minus one day gives the last day of PYear, whatever
            // that year's length.
            DateTime EndDate = csFunctions.PersianToGregorian((PYear + 1).ToString() + "0101").AddDays(-1);
            var reportList = new List<repYearly>();
            // This is set to "0" while the filter runs and back to "1" on each path that ends
            // without a report.
            hdFiterShowType.Value = "0";
            // The filter control takes the range as OLE Automation date numbers.
            var from = BeginDate.ToOADate();
            var to = EndDate.ToOADate();
            var IsForATransferReport = true;
            UcReportFilterMain1.btnMain_Click(null, null, from, to,IsForATransferReport);
            // The selection is read from Session["Employees"] only after the filter button logic
            // has run.
            var emloyees = (List<EMPLOYEE>)Session["Employees"];
            if (emloyees.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                return;
            }
            var emnoes = emloyees.Select(d => d.EMP_NO).ToList();
            // Grouping by SEC_NO and taking the keys gives each section number once.
            var SecNoes = emloyees.GroupBy(d => d.SEC_NO.Value).Select(d => d.Key).ToList();
            // The list starts with "-1", so it is never empty, and each section follows a comma:
            // sections 3 and 7 give "-1,3,7".
            var List = "-1";
            foreach (var itSecNo in SecNoes)
            {
                var SecNo = itSecNo;
                List =List + "," + SecNo.ToString();

            }
            var empNOsToList = _stProvider.GetAll_EmployeeBySec_NowithTitle(emnoes, BeginDate, EndDate, chboxIsCut.Checked, List);
            var reportBuilder = new ReportYearlyAmalkard();
            var IsDayTadi = 0;
            // startProcedure fills reportList and sets IsDayTadi by reference.
            reportBuilder.startProcedure(empNOsToList, PYear, ref reportList, ref IsDayTadi);
            ReportParameter IsDayTadipAR;
            // Only the value 1 sets the report flag to "true"; any other value gives "false".
            if (IsDayTadi != 1)
            {
                IsDayTadipAR = new ReportParameter("Is_DayTadi", "false");
 
            }
            else
            {
                IsDayTadipAR = new ReportParameter("Is_DayTadi", "true");
            }
            ReportViewer1.Reset();
            ReportDataSource rep1 = new ReportDataSource();
            rep1.Name = "repYearly";
            // Ordering by Emp_No is the default and stays in place if RoprtOrder returns something
            // other than 0, 1 or 2.
            IOrderedEnumerable<repYearly> LisrrepYearly = from xResult in reportList
                                                          orderby xResult.Emp_No
                                                          select xResult;
            // In section-to-section mode, Sec_No comes before each ordering, so rows are grouped
            // by section.
            if (UcReportFilterMain1.IsSectionToSection())
            {
                switch (UcReportFilterMain1.RoprtOrder())
                {
                    case 0:
                        LisrrepYearly = from xResult in reportList
                                        orderby xResult.Sec_No, xResult.Emp_No
                                        select xResult;
                        break;
                    case 1:
                        LisrrepYearly = from xResult in reportList
                                        orderby xResult.Sec_No, xResult.Family, xResult.Name
                                        select xResult;
                        break;
                    case 2:
                        LisrrepYearly = from xResult in reportList
                                        orderby xResult.Sec_No, xResult.Pers_No
                                        select xResult;
                        break;
                }
            }
            else
            {
                switch (UcReportFilterMain1.RoprtOrder())
                {
                    case 0:
                        LisrrepYearly = from xResult in reportList
                                        orderby xResult.Emp_No
                                        select xResult;
                        break;
                    case 1:
                        LisrrepYearly = from xResult in reportList
                                        orderby xResult.Family, xResult.Name
                                        select xResult;
                        break;
                    case 2:
                        LisrrepYearly = from xResult in reportList
                                        orderby xResult.Pers_No
                                        select xResult;
                        break;
                }
               
            }
            // ToList runs the sort once and hands the report a fixed list.
            rep1.Value = LisrrepYearly.ToList();
            ReportViewer1.LocalReport.DataSources.Add(rep1);
            ReportViewer1.LocalReport.ReportPath = "Reports\\reoprintYearlyAmalKard.rdlc";
            ReportParameter RepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
            ReportParameter RepSubTitle = new ReportParameter("RepSubTitle", string.Format("عملکرد سالیانه سال {0}  ", txtYear.Text));
            ReportParameter RepDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
            ReportParameter RepSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(UserAccessFormName));
            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { IsDayTadipAR, RepTitleSeldaFen, RepSubTitle, RepDate, RepSubFooter });
             // The viewer is set up before this check, but with no rows the panel stays hidden and
             // only a message is shown.
             if (reportList.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "اطلاعاتی یافت نشد";
                return;
            }
            ReportViewer1.LocalReport.Refresh();
            panReport.Visible = true;
        }
    }
}
