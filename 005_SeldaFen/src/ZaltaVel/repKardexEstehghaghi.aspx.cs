/*
 * Builds a kardex report for selected employees over a date range. On first load it sets default
 * dates, the access form name and an employee filter. On View it validates the dates and has the
 * filter control pick employees, which it reads back from Session. It then fills rows through
 * repKardex, sorts them by the filter's choices and binds them to a local RDLC report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Core;
using Microsoft.Reporting.WebForms;
using xLink;
using Common;
using ZalroRio.Web.UI.Controls;


namespace SeldaFen
{
    public partial class repKardexEstehghaghi : Page
    {
        /// <summary>
        /// Provider used for parameter-file dates and the report footer text.
        /// </summary>
        private readonly CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Defaults are set only on the first request, so postbacks keep the user's dates.
            if (!IsPostBack)
            {
                hdFiterShowType.Value = "1";

                // M_M_DATE holds an OLE Automation date as a double, so it is converted back to a
                // DateTime.
                DatePicker1.SelectedDateTime = DateTime.FromOADate(_stProvider.useParmfileDate().M_M_DATE.Value);
                DatePicker2.SelectedDateTime = DateTime.Now.Date;

                CheckUserAccess1.FormName = "acN93";
                // Kept in ViewState because btnView_Click reads it on postback to fetch the report
                // footer.
                ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);


                // Filter clause handed to the filter control, leaving out employees whose EMP_TYPE
                // is 3.
                UcReportFilterMain1.Filetr = " AND EMP_TYPE <> 3 ";

            }
        }
        protected void btnView_Click(object sender, EventArgs e)
        {
            // An end date before the start is rejected; equal dates pass.
            if (DatePicker2.SelectedDateTime.Value < DatePicker1.SelectedDateTime.Value)
            {
                UcMessageBox1.Text = "تاریخ شروع از تاریخ پایان بزرگتر است ";
                return;
            }

            // Both sides are OA date doubles, so a start earlier than the last parameter-file date
            // is rejected.
            if (DatePicker1.SelectedDateTime.Value.ToOADate() < _stProvider.PARMFILE_GetLast().M_M_DATE.Value)
            {
                UcMessageBox1.Text = "تاریخ شروع از تاریخ شروع کاردکس کوچکتر است";
                return;
            }

            var sNameFormRef = (string)ViewState["UserAccessFormName"];

            // Set to "0" and the report hidden before processing; every failure path below sets it
            // back to "1".
            hdFiterShowType.Value = "0";
            panReport.Visible = false;
            double fromEmpCode = DateTime.Now.Date.ToOADate();
            double toEmpCode = DateTime.Now.Date.AddDays(30).ToOADate();
            bool bShowAllEmp = false;
            // Called with today and today plus 30 days as OA dates; afterwards
            // Session["Employees"] is read as the selected list.
            UcReportFilterMain1.btnMain_Click(null, null, fromEmpCode, toEmpCode, bShowAllEmp);

            var ename = (List<EMPLOYEE>) Session["Employees"];
            if (ename.Count==0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید" ;
                return;
            }

            var myKardex = new List<MyTempKardex>();

            var myKardexWork = new repKardex();
            // startProcedure fills myKardex through the ref parameter.
            myKardexWork.startProcedure(ename, DatePicker1.SelectedDateTime.Value,
                DatePicker2.SelectedDateTime.Value, ref myKardex);
            if (myKardex.Count != 0)
            {
                // Reset clears the earlier report, so the data source added below is the only one.
                ReportViewer1.Reset();
                var datasource = new ReportDataSource();
                datasource.Name = "MyTempKardex";
                var r = myKardex.OrderBy(xResult => xResult.Emp_no);
                // Sorting trace: with section grouping, order 1 sorts by Sec_No, then Family, then
                // Name. Without grouping, order 2 sorts by Pers_No. Any other order value keeps
                // the Emp_no sort.
                if (UcReportFilterMain1.IsSectionToSection())
                {
                    if (UcReportFilterMain1.RoprtOrder() == 0)
                        r = myKardex.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_no);
                    else if (UcReportFilterMain1.RoprtOrder() == 1)
                        r = myKardex.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family)
                                .ThenBy(xResult => xResult.Name);
                    else if (UcReportFilterMain1.RoprtOrder() == 2)
                        r = myKardex.OrderBy(xResult => xResult.Sec_No)
                            .ThenBy(xResult => xResult.Pers_No);
                }
                else if (UcReportFilterMain1.RoprtOrder() == 0)
                    r = myKardex.OrderBy(xResult => xResult.Emp_no);
                else if (UcReportFilterMain1.RoprtOrder() == 1)
                    r = myKardex.OrderBy(xResult => xResult.Family)
                        .ThenBy(xResult => xResult.Name);
                else if (UcReportFilterMain1.RoprtOrder() == 2)
                    r = myKardex.OrderBy(xResult => xResult.Pers_No);
                // ToList runs the sort once and hands the report a concrete list.
                datasource.Value = r.ToList();
                ReportViewer1.LocalReport.DataSources.Add(datasource);
                ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintKardexMorkhasiEstehghaghi.rdlc";

                // Parameter names must match those declared in the RDLC file, or SetParameters
                // fails.
                var reportParameters = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                // Both dates go through OA doubles to be shown as Persian dates in the subtitle.
                var reportParameters1 = new ReportParameter("RepSubTitle",
                    string.Format("کاردکس استحقاقی از تاریخ {0} تا {1} ",
                        csFunctions.GetPersianDatedouble(DatePicker1.SelectedDateTime.Value.ToOADate(), true),
                        csFunctions.GetPersianDatedouble(DatePicker2.SelectedDateTime.Value.ToOADate(), true)));
                var reportParameters2 = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                var reportParameters3 = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(sNameFormRef));
                ReportViewer1.LocalReport.SetParameters(new[] {reportParameters, reportParameters1, reportParameters2,reportParameters3});

                ReportViewer1.LocalReport.Refresh();
                panReport.Visible = true;

                }
                else
                {
                    // No rows were produced, so the report stays hidden and a message is shown.
                    hdFiterShowType.Value = "1";
                    UcMessageBox1.Text = "اطلاعاتی یافت نشد";
                }

        }

    }
}
