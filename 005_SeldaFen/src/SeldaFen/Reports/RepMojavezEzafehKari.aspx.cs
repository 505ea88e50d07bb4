/*
 * Builds an overtime-permit report for a date range. When View is clicked, the filter control runs
 * with the chosen dates. The page then reads the selected employees from the Session key
 * "Employees" and fetches each employee's overtime records between the same dates. It flattens
 * those records into OversReport rows and binds them to a local RDLC report with fixed title
 * parameters. A separate image button saves the current URL in Session and redirects to another
 * page.
 */
using Core;
using Microsoft.Reporting.WebForms;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Transactions;
using System.Data.Linq;
using Vars;
using SeldaFen.UserControls;

namespace SeldaFen
{
    public partial class RepMojavezEzafekari : Page
    {
        /// <summary>
        /// One provider per page instance, used for both the employee lookup and the overtime
        /// queries.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();

        #region InitForm

        /// <summary>
        /// Runs only when the hidden employee number is non-empty; double.Parse throws on
        /// non-numeric text, and a missing employee only sets the message box.
        /// </summary>
        private void InitForm()
        {
            if (hdEmp_No.Value != "")
            {
               var xEmployee  = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));

               if (xEmployee == null)
               {
                   UcMessageBox1.Text = "شماره پیدا نشد";
               }
            }
        }
        #endregion
        #region Page_Load

        protected void Page_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region btnView_Click

        protected void btnView_Click(object sender, EventArgs e)
        {

            UcFilterMain filetr= UcReportFilterMain1;
            // Dates are passed as OLE Automation doubles, the same form later given to
            // GetOversByEmployeeID and stored in DATE_.
            filetr.btnMain_Click(null, null, 
                DateFrom.SelectedDateTime.Value.ToOADate(), 
                DateEnd.SelectedDateTime.Value.ToOADate(), true);

            var lEmployees = (List<EMPLOYEE>)Session["Employees"];

            // With nobody selected, the method sets the hidden flag, shows a prompt and returns
            // before the report viewer is touched.
            if (lEmployees.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                return;
            }

            List<OversReport> rOver = new List<OversReport>();
            List<MandehMorkhasi> mR = new List<MandehMorkhasi>();

                foreach (var item in lEmployees)
                {
                    var xOver = _stProvider.GetOversByEmployeeID(item.EMP_NO,
                        DateFrom.SelectedDateTime.Value.ToOADate(),
                        DateEnd.SelectedDateTime.Value.ToOADate());

                    // Each overtime record becomes one row: OverDate converts the stored double
                    // back to a DateTime, while OverRealDate keeps the raw number.
                    foreach (var item2 in xOver)
                    {
                        var xOversReport = new OversReport();
                        xOversReport.EmpNo = item.EMP_NO;
                        xOversReport.OverDate = DateTime.FromOADate(item2.DATE_);
                        xOversReport.OverRealDate = item2.DATE_;
                        xOversReport.OverTime = item2.TIME_;
                        xOversReport.UserID = item2.USERS_ID;
                        rOver.Add(xOversReport);
                    }
                }

                // Reset clears the previous report definition and data sources, so on a repeated
                // click the data source added below is the only one.
                ReportViewer1.Reset();
                {
                    ReportDataSource repDS = new ReportDataSource();
                    // This name must match the dataset name declared in the RDLC file, or the
                    // report gets no data.
                    repDS.Name = "OversReport";
                    repDS.Value = rOver;
                    ReportViewer1.LocalReport.DataSources.Add(repDS);
                    ReportViewer1.LocalReport.ReportPath = "Reports\\repMojavezEzafehKari.rdlc";

                    ReportParameter repTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                    ReportParameter repSubTitle = new ReportParameter("RepSubTitle", "مجوز اضافه کار");
                    ReportParameter sectionToSection = new ReportParameter("SectionToSection", "false");
                    ReportParameter repSubFooter = new ReportParameter("RepSubFooter", "");
                    ReportParameter repDate = new ReportParameter("RepDate", "");

                    // Parameters are set after ReportPath because they are checked against the
                    // parameters that report definition declares.
                    ReportViewer1.LocalReport.SetParameters(new ReportParameter[] {
                                repTitleSeldaFen, repSubTitle,repSubFooter,sectionToSection,repDate});

                    ReportViewer1.LocalReport.Refresh();
                    Panel1.Visible = true;
                }
        }
        #endregion

        #region ImageButn_Click

        protected void ImageButn_Click(object sender, ImageClickEventArgs e)
        {
            // The absolute URL is kept in Session so it is available to the page reached by the
            // redirect.
            Session["CurrentReportAddress"] = this.Context.Request.Url.AbsoluteUri;
            Response.Redirect("~/Poshtibany/frmRepQtyFinantialReport.aspx");
        }
        #endregion

        #region btnBack_Click

        protected void btnBack_Click(object sender, ImageClickEventArgs e)
        {

        }
        #endregion
    }
}
