/*
 * Shows a yearly report built from the employees the filter control leaves in Session. On first
 * load, the page fills the year box with the provider's current year and stores the access form
 * name in ViewState and Session. On the view button, the page turns the year into a start and end
 * date and runs the report object over the selected employees. It then binds the returned rows and
 * five parameters to the local report viewer.
 */
using System;
using System.Collections.Generic;

namespace SeldaFen
{
    public partial class frmrepVazieyatMorkhasiEstefadeShode : System.Web.UI.Page
    {
        Core.CoreProvider _stProvider = new Core.CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // CUR_YEAR is nullable, so reading Value assumes the parameter record has a year
                // set.
                txtYear.Text = _stProvider.useParmfileDate().CUR_YEAR.Value.ToString();

                // The hidden field is set to "1" while no report is shown or no employee was
                // chosen, and to "0" once a view is requested.
                hdFiterShowType.Value = "1";

                CheckUserAccess1.FormName = "acVazieyatMorkhasiEstefadeShod";
                ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);

                // تغییر فرم  ثبت گزارش
                Session.Add("FormID", CheckUserAccess1.FormName);
            }
        }
        protected void btnView_Click(object sender, EventArgs e)
        {
            panReport.Visible = false;
            // Appending "0101" gives the first day of the first month, e.g. year 1402 becomes
            // "14020101".
            DateTime StartDate = Common.csFunctions.PersianToGregorian(txtYear.Text + "0101");
            // The last day of the year is the first day of the next year minus one day, e.g.
            // "14030101" minus one day. short.Parse throws if the year box holds no number.
            DateTime EndDate = Common.csFunctions.PersianToGregorian((short.Parse(txtYear.Text) + 1).ToString() + "0101").AddDays(-1);

            List<Core.AbsentPersonnel> _seclist = new List<Core.AbsentPersonnel>();
            hdFiterShowType.Value = "0";
            // The filter control receives the range as OLE Automation dates, while the report
            // object below uses the DateTime values.
            Double _sdate = StartDate.ToOADate();
            Double _Edate = EndDate.ToOADate();
            bool _repOrderCode = true;
            UcReportFilterMain1.btnMain_Click(null, null, _sdate, _Edate, _repOrderCode);
            // The employee list is read from Session right after the filter call, so it has to be
            // the list that call produced.
            List<Core.EMPLOYEE> _listemp = (List<Core.EMPLOYEE>)Session["Employees"];
            if (_listemp.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                return;
            }
            Core.ReportVazieyatMorkhasiEstefadeShode _rptObj = new Core.ReportVazieyatMorkhasiEstefadeShode();
            Boolean _isMor_Day = false;
            // startProcedure returns its rows and the day flag through the two ref arguments.
            _rptObj.startProcedure(_listemp, StartDate, EndDate, ref _seclist, ref _isMor_Day);
            Session.Add("secVazieyatMorkhasiEstefadeShode", _seclist);
            string _SectionToSection = "false";
            if (_seclist != null)
            {
                // The report parameter is the opposite of IsSectionToSection(), passed as a
                // lowercase "true"/"false" string.
                if (UcReportFilterMain1.IsSectionToSection())
                {
                    _SectionToSection = "false";
                }
                else
                {
                    _SectionToSection = "true";
                }
                Session.Add("SecrepprintAbsentPersonnel", _seclist);
                Microsoft.Reporting.WebForms.ReportDataSource rds = new Microsoft.Reporting.WebForms.ReportDataSource();
                // The name must match the dataset name in the report definition, or the viewer
                // will not bind the rows.
                rds.Name = "AbsentPersonnel";
                rds.Value = _seclist;
                ReportViewer1.LocalReport.DataSources.Add(rds);
                Microsoft.Reporting.WebForms.ReportParameter pa1 = new Microsoft.Reporting.WebForms.ReportParameter("SectionToSection", _SectionToSection);
                Microsoft.Reporting.WebForms.ReportParameter pa2 = new Microsoft.Reporting.WebForms.ReportParameter("Is_Mor_Day", _isMor_Day.ToString());
                Microsoft.Reporting.WebForms.ReportParameter pa3 = new Microsoft.Reporting.WebForms.ReportParameter("Year_", txtYear.Text);
                Microsoft.Reporting.WebForms.ReportParameter pa4 = new Microsoft.Reporting.WebForms.ReportParameter("ManagerTitle", txtbossFullName.Text);
                Microsoft.Reporting.WebForms.ReportParameter pa5 = new Microsoft.Reporting.WebForms.ReportParameter("SectionTitle", txtSectionTitle.Text);

                // Every parameter name has to be declared in the report definition, or
                // SetParameters throws.
                ReportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WebForms.ReportParameter[] { pa1, pa2, pa3, pa4, pa5 });
                ReportViewer1.LocalReport.Refresh();
                panReport.Visible = true;
            }
            else
            {
                UcMessageBox1.Text = "اطلاعات وجود ندارد";
            }
            ReportViewer1.LocalReport.Refresh();
            panReport.Visible = true;
        }
    }
}
