/*
 * Builds a yearly report for a Persian calendar year. On first load it fills the year box and
 * stores the access form name in ViewState; on View it turns the year into a Gregorian date range,
 * has the filter control place the chosen employees in session, loads their section data, runs the
 * yearly procedure to fill a result list, sorts it by the filter's chosen order and binds it to a
 * local RDLC report with title, date and footer parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldaFen
{
    public partial class frmrepYearly : System.Web.UI.Page
    {
        Core.CoreProvider _stProvider = new Core.CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                txtYear.Text = _stProvider.useParmfileDate().CUR_YEAR.Value.ToString();

                hdFiterShowType.Value = "1";

                CheckUserAccess1.FormName = "acrepYearly";
                // Kept in ViewState so the click handler, on a later postback, reads the same form
                // name when it asks for the report sub-footer.
                ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);

                // تغییر فرم  ثبت گزارش
                Session.Add("FormID", CheckUserAccess1.FormName);
            }
        }
        protected void btnView_Click(object sender, EventArgs e)
        {
            string _AccessFormName = (string)ViewState["UserAccessFormName"];

            // Hidden first and shown again only at the end, so any early return leaves no stale
            // report visible.
            panReport.Visible = false;
            int PYear;
            if (!int.TryParse(txtYear.Text, out PYear))
            {
                UcMessageBox1.Text = "لطفا مقدار عددی معتبر وارد نمایید";
                return;
            }
            // The year is padded with "0101" to form a yyyymmdd string; for 1402 the range runs
            // from 14020101 to the day before 14030101, which covers the last month whatever its
            // length.
            DateTime StartDate = Common.csFunctions.PersianToGregorian(txtYear.Text + "0101");
            DateTime EndDate = Common.csFunctions.PersianToGregorian((PYear + 1).ToString() + "0101").AddDays(-1);
            List<Core.repYearly> _relist = new List<Core.repYearly>();
            hdFiterShowType.Value = "0";
            Double _sdate = StartDate.ToOADate();
            Double _Edate = EndDate.ToOADate();
            bool _repOrderCode = true;
            // This call must come before the next line, which reads the selected employees from
            // Session["Employees"].
            UcReportFilterMain1.btnMain_Click(null, null, _sdate, _Edate, _repOrderCode);
            List<Core.EMPLOYEE> _listemp = (List<Core.EMPLOYEE>)Session["Employees"];
            if (_listemp.Count == 0)
            {
                // The flag is switched back to "1" when nobody was selected, the same value set on
                // first load.
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                return;
            }
            List<double> _listemp2 = (from d in _listemp
                                      select d.EMP_NO).ToList();
            // Gives the distinct section numbers of the selected employees.
            List<double> _listsec = (from d in _listemp
                                      group d by d.SEC_NO.Value into d
                                      select d.Key).ToList();

            // Seeded with "-1" so the list is never empty; sections 3 and 7 give "-1,3,7".
            string _Sec_Nos = "-1";
            foreach (double _re2 in _listsec)
            {
                double _data2 = (double)_re2;
                _Sec_Nos = _Sec_Nos + "," + _data2;
            }
            List<Core.EmployeeSection> listemp = _stProvider.GetAll_EmployeeBySec_NowithTitle(_listemp2, StartDate, EndDate, chboxIsCut.Checked, _Sec_Nos);


            Core.ReportYearly rptYearly = new Core.ReportYearly();
            // Fills _relist through the ref parameter; nothing is returned.
            rptYearly.startProcedure(listemp, PYear, ref _relist);
            
            // Clears the viewer so a repeated click starts from a fresh report instead of adding
            // another data source.
            ReportViewer1.Reset();
            Microsoft.Reporting.WebForms.ReportDataSource rds = new Microsoft.Reporting.WebForms.ReportDataSource();
            // Must match the dataset name used in repprintYearly.rdlc.
            rds.Name = "repYearly";

            // Default order by Emp_No, kept when RoprtOrder returns a value other than 0, 1 or 2.
            var repYearly = _relist.OrderBy(xResult => xResult.Emp_No);
            // In section-to-section mode each order is prefixed by Sec_No so employees group by
            // section.
            if (UcReportFilterMain1.IsSectionToSection())
            {
                if (UcReportFilterMain1.RoprtOrder() == 0)
                {
                    repYearly = _relist.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                }
                else if (UcReportFilterMain1.RoprtOrder() == 1)
                {
                    repYearly = _relist.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                }
                else if (UcReportFilterMain1.RoprtOrder() == 2)
                {
                    repYearly = _relist.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                }
            }
            else
            {
                if (UcReportFilterMain1.RoprtOrder() == 0)
                {
                    repYearly = _relist.OrderBy(xResult => xResult.Emp_No);
                }
                else if (UcReportFilterMain1.RoprtOrder() == 1)
                {
                    repYearly = _relist.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                }
                else if (UcReportFilterMain1.RoprtOrder() == 2)
                {
                    repYearly = _relist.OrderBy(xResult => xResult.Pers_No);
                }
            }
            rds.Value = repYearly.ToList();
            ReportViewer1.LocalReport.DataSources.Add(rds);
            ReportViewer1.LocalReport.ReportPath = "Reports\\repprintYearly.rdlc";
            Microsoft.Reporting.WebForms.ReportParameter pa1 = new Microsoft.Reporting.WebForms.ReportParameter("RepTitleSeldaFen", Core.PelbeLixProperties.RepTitleSeldaFen);
            Microsoft.Reporting.WebForms.ReportParameter pa2 = new Microsoft.Reporting.WebForms.ReportParameter("RepSubTitle", string.Format("گزارش سالیانه سال {0}  ", txtYear.Text));
            Microsoft.Reporting.WebForms.ReportParameter pa3 = new Microsoft.Reporting.WebForms.ReportParameter("RepDate", Common.csFunctions.GetCurrentPersianDate());
            Microsoft.Reporting.WebForms.ReportParameter pa4 = new Microsoft.Reporting.WebForms.ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(_AccessFormName));
            ReportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WebForms.ReportParameter[] { pa1, pa2, pa3, pa4 });
            ReportViewer1.LocalReport.Refresh();
            panReport.Visible = true;
            
        }


    }
}
