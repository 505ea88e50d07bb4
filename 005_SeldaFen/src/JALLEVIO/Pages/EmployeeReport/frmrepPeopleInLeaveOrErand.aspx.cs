/*
 * Builds an RDLC report for one picked date over the employees chosen in the filter control. The
 * view button runs the filter control with a fixed window, reads the chosen employees back from
 * session and builds a comma list of active day-based cards of two types. It then runs a report
 * procedure over them, copies names and personnel numbers onto the rows, sorts them by the
 * filter's order choice and binds them with five parameters. The hidden field hdFiterShowType is
 * set to 1 on first load and on the empty-selection and no-data paths, and to 0 once a run starts.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using Core;
using Common;



namespace SeldaFen
{
    public partial class frmrepPeopleInLeaveOrErand : System.Web.UI.Page
    {
        /// <summary>
        /// Provider used here only to fetch the report footer text for this form's access name.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider ();

        
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {

                hdFiterShowType.Value = "1";

                DatePicker1.SelectedDateTime = DateTime.Now;

                CheckUserAccess1.FormName = "acN96";
                // Keeps the form name across postbacks; btnView_Click reads it back from ViewState
                // for the footer lookup.
                ViewState.Add("UserAccessFormName",CheckUserAccess1.FormName);
                Session.Add("FormID",CheckUserAccess1.FormName);
               
               
            }
        }




        protected void btnView_Click(object sender, EventArgs e)
        {
            string formAccess =(string) ViewState["UserAccessFormName"] ;
            double sDate, eDate;

            // This window runs from today to 30 days on, as OLE Automation dates, and is only
            // handed to the filter control; both values are replaced by the picked date before the
            // report runs.
            sDate =DateTime.Now.Date.ToOADate();
            eDate =DateTime.Now.Date.AddDays(30).ToOADate();
            bool sectionToSection = false;

            UcReportFilterMain1.btnMain_Click(null, null, sDate, eDate, sectionToSection);

            // The filter call is expected to leave the chosen employees in Session["Employees"].
            List<EMPLOYEE> EmployeeListNow = (List<EMPLOYEE>)Session["Employees"];
            hdFiterShowType.Value = "0";


            // With no employee chosen, the filter is flagged to show again and a message is set,
            // and nothing is queried.
            if (EmployeeListNow.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                return;
            }

            List<CARD> CardForShowRep;
            using (ZaltaVelDBDataContext DB = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // ToList runs the query while the context is still open, before the using block
                // disposes it.
                CardForShowRep = DB.CARDs.Where(c => (c.CARD_TYPE == 5 || c.CARD_TYPE==3) && c.SYS_ACTIVE == true && c.IS_DAY == true).ToList();
            }
            // The "-1" seed keeps the list non-empty; for example, cards 12 and 15 give
            // "-1,12,15".
            string CardFilter = "-1";
            foreach (CARD rw_Card in CardForShowRep)
                CardFilter += "," + rw_Card.CARD_NO.ToString();

            sDate =DatePicker1.SelectedDateTime.Value .ToOADate ();
            // Start and end are the same value, so the report covers the single picked day.
            eDate = sDate;

            List<BargehayeMorkhasioMamoryateRozaneh> ReportMainDt = new List<BargehayeMorkhasioMamoryateRozaneh>();
            List<BargehayeMorkhasioMamoryateRozanehSum> ReportSum = new List<BargehayeMorkhasioMamoryateRozanehSum>();
            ReportBargehayeMorkhasioMamoryateRozaneh strProcedure = new ReportBargehayeMorkhasioMamoryateRozaneh();


            // The procedure fills both lists through the ref arguments.
            strProcedure.StartProcesure(EmployeeListNow, CardFilter, sDate, eDate, 1, 365, ref ReportMainDt, ref ReportSum);

            foreach (EMPLOYEE item_EmployeeList in EmployeeListNow)
            {

                // Three passes over the same matching rows copy the employee's family name, name
                // and personnel number onto each row; PERS_NO.Value throws
                // InvalidOperationException when that number is null.
                ReportMainDt.FindAll(c => c.Emp_No == item_EmployeeList.EMP_NO).ToList().ForEach(c => c.Family = item_EmployeeList.FAMILY);
                ReportMainDt.FindAll(c => c.Emp_No == item_EmployeeList.EMP_NO).ToList().ForEach(c => c.Name = item_EmployeeList.NAME);
                ReportMainDt.FindAll(c => c.Emp_No == item_EmployeeList.EMP_NO).ToList().ForEach(c => c.Pers_No = item_EmployeeList.PERS_NO.Value);
            }

            #region Set Section To Section in report
            string isSection = "false";
            // With no rows the flag stays "false" whatever the filter says.
            if (ReportMainDt.Count > 0)
            {
                if (UcReportFilterMain1.IsSectionToSection())
                    isSection = "false";
                else
                    isSection = "true";
            }

            #endregion
            // Reset clears the report and data sources from an earlier click, so the Add below
            // does not stack them.
            ReportViewer1.Reset();
            ReportDataSource rds = new ReportDataSource();

            rds.Name = "BargehayeMorkhasioMamoryateRozaneh";
            // Default order by Emp_No, kept when the order code is not 0, 1 or 2.
            var ReportMainDtSorted = ReportMainDt.OrderBy(xResult => xResult.Emp_No);

            // Section-to-section grouping puts Sec_No ahead of every sort key.
            if (UcReportFilterMain1.IsSectionToSection())
            {
                if (UcReportFilterMain1.RoprtOrder() == 0)
                    ReportMainDtSorted = ReportMainDt.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                else if (UcReportFilterMain1.RoprtOrder() == 1)
                    ReportMainDtSorted = ReportMainDt.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                else if (UcReportFilterMain1.RoprtOrder() == 2)
                    ReportMainDtSorted = ReportMainDt.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
            }
            else
            {
                if (UcReportFilterMain1.RoprtOrder() == 0)
                    ReportMainDtSorted = ReportMainDt.OrderBy(xResult => xResult.Emp_No);
                else if (UcReportFilterMain1.RoprtOrder() == 1)
                    ReportMainDtSorted = ReportMainDt.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                else if (UcReportFilterMain1.RoprtOrder() == 2)
                    ReportMainDtSorted = ReportMainDt.OrderBy(xResult => xResult.Pers_No);
            }
            // ToList fixes the sorted sequence as the data source value.
            rds.Value = ReportMainDtSorted.ToList();
            ReportViewer1.LocalReport.DataSources.Add(rds);
            ReportViewer1.LocalReport.ReportPath = "Reports\\repPeopleInLeaveOrErand.rdlc";
            // These five parameter names must match those declared in the rdlc file.
            ReportParameter[] RptParams = new ReportParameter[5];
            RptParams[0] = new ReportParameter("SectionToSection", isSection);
            RptParams[1] = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
            RptParams[2] = new ReportParameter("RepSubTitle", string.Format("افراد در حال مرخصی و ماموریت در تاریخ {0}  ", csFunctions.GetPersianDatedouble(sDate, true)));
            RptParams[3] = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
            RptParams[4] = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(formAccess));
            


            ReportViewer1.LocalReport.SetParameters(RptParams);
            ReportViewer1.LocalReport.Refresh();

            // The panel is shown even when no rows came back; the message below is set afterwards.
            panReport.Visible = true;

            if (ReportMainDt.Count <= 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "اطلاعاتی یافت نشد";
                return;
            }
        }


    }
}
