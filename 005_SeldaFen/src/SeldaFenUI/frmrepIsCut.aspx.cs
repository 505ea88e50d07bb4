/*
 * Builds a local RDLC report of the employees that GetAll_EmployeeIsCut returns for a chosen start
 * and end date. On the first request, Page_Load sets both date pickers to today and stores the
 * access form name in ViewState and Session. btnView_Click reads that name back from ViewState to
 * get the report footer, so it relies on that first-load step. The click then queries the
 * provider, sorts the rows by EMP_NO, binds them and the report parameters to ReportViewer1, and
 * shows panReport only after the report is refreshed.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using Common;
using System.Data.Linq;
using ZalroRio.Web.UI.Controls;
using Microsoft.Reporting.WebForms;
using System.Linq;

namespace SeldaFen
{
    public partial class frmrepIsCut : System.Web.UI.Page
    {

        /// <summary>
        /// A new provider is created with each page instance, and ASP.NET creates a page instance
        /// for each request.
        /// </summary>
        private Core.CoreProvider _stProvider = new Core.CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Both pickers start on today, so the default range covers a single day.
                dpDateS.SelectedDateTime = DateTime.Now.Date;
                dpDateE.SelectedDateTime = DateTime.Now.Date;

                CheckUserAccess1.FormName = "acN81";
                // ViewState keeps this value across postbacks, which is where btnView_Click reads
                // it.
                this.ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);
            }
        }

        protected void btnView_Click(object sender, EventArgs e)
        {
            string UserAccessFormName = (string)this.ViewState["UserAccessFormName"];
            // The panel is hidden first, so a click with an empty date leaves no old report on
            // screen.
            panReport.Visible = false;
            if (!dpDateS.SelectedDateTime.HasValue || !dpDateE.SelectedDateTime.HasValue)
                return;

            // داده های موجود در گزارش
            double _dateS = dpDateS.SelectedDateTime.Value.ToOADate();
            // These OLE Automation date numbers only feed the Persian date text in the subtitle;
            // the query itself takes the DateTime values.
            double _dateE = dpDateE.SelectedDateTime.Value.ToOADate();
            var repResult = _stProvider.GetAll_EmployeeIsCut(dpDateS.SelectedDateTime.Value, dpDateE.SelectedDateTime.Value);

            // Reset clears the data sources and parameters from the previous click, so the Add
            // below does not pile up duplicates.
            ReportViewer1.Reset();

            // دریافت datasource گزارش
            ReportDataSource datasource = new ReportDataSource();
            // This name has to match the dataset name declared in the RDLC file.
            datasource.Name = "EmployeeSection";
            var x = from xResult in repResult
                    orderby xResult.EMP_NO
                    select xResult;
            datasource.Value = x.ToList();
            ReportViewer1.LocalReport.DataSources.Add(datasource);

            // دریافت فایل گزارش
            ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintIsCut.rdlc";

            // مجموعه متغیرهای گزارش
            var repTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
            var repTitle = new ReportParameter("RepSubTitle", string.Format("پرسنل قطع کار شده از تاریخ {0} تا {1} ", csFunctions.GetPersianDatedouble(_dateS, true), csFunctions.GetPersianDatedouble(_dateE, true)));
            var repDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
            var repFoot = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(UserAccessFormName));
            // Each parameter name has to exist in repPrintIsCut.rdlc.
            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { repTitleSeldaFen, repTitle, repDate, repFoot });
            ReportViewer1.LocalReport.Refresh();
            panReport.Visible = true;
        }

    }

}
