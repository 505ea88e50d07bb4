/*
 * Reports the employees employed on a chosen date. Page_Load sets today's date and stores the
 * access form name in ViewState and Session. btnShow_Click converts the date to an OLE Automation
 * double and passes it twice to a SQL query run through ZaltaVelDBDataContext. It sorts the rows
 * by Emp_No, binds them to a local RDLC report with five parameters, and shows Panel1.
 * hdFiterShowType is "1" on first load and after an empty result, and "0" while a report is shown.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;
using Core;
using Common;
using Microsoft.Reporting.WebForms;
using System.Configuration;
using System.Data.Linq;


namespace SeldaFen
{
    public partial class frmListePersonnelShagheldarYekTariekheKhas : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                dpDate_.SelectedDateTime = DateTime.Now;
                hdFiterShowType.Value = "1";
                // This name is read back from ViewState in btnShow_Click to fetch the report
                // footer.
                CheckUserAccess1.FormName = "acN80";
                ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);
            }
        }

        protected void btnShow_Click(object sender, EventArgs e)
        {
            string formName = (string)ViewState["UserAccessFormName"];
            hdFiterShowType.Value = "0";
            Panel1.Visible = false;
            // Throws if no date is picked. Noon on 1 Jan 2000 becomes 36526.5.
            double selectedDateDouble = dpDate_.SelectedDateTime.Value.ToOADate();

            #region
            string sqlStr = "";
            // ExecuteQuery sends {0} and {1} as SQL parameters, not pasted text, and both carry
            // the selected date. A row is kept when dbo.ShareDate's result is nonzero, whatever
            // its sign.
            sqlStr = "SELECT     EMPLOYEE.EMP_NO, EMPLOYEE.NAME + '-' + EMPLOYEE.FAMILY AS FullName, SECTIONS.SEC_NO, SECTIONS.TITLE, " +
             "          EmpTypes.title AS EmpTypetitle " +
             " FROM         EMPLOYEE INNER JOIN " +
             " SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO INNER JOIN " +
             " EmpTypes ON EMPLOYEE.EMP_TYPE = EmpTypes.Emptype_no " +
             " WHERE    ABS(dbo.ShareDate({0},{1}" +
             ",CAST(EMPLOYEE.EMP_DATE AS FLOAT) + 2 , CAST(EMPLOYEE.END_DATE AS FLOAT) + 2 ))>0 ";

        using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Result columns map by name onto AbsentPersonnel properties. The context is
                // disposed when the using block ends.
                var ds = db.ExecuteQuery<AbsentPersonnel>(sqlStr, selectedDateDouble, selectedDateDouble).ToList ();
                #endregion
                // An empty result restores the filter flag, shows a message and returns without
                // touching the report.
                if (ds.Count == 0)
                {
                    hdFiterShowType.Value = "1";
                    UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                    return;
                }

            string sectionToSection = "false";

            if (ds != null)
            {
                // Reset clears the previous data sources and parameters, so repeated clicks don't
                // stack data sources.
                ReportViewer1.Reset();
                var rds = new ReportDataSource();
                // This name must match the dataset name declared in the .rdlc file.
                rds.Name = "AbsentPersonnel";
                var ravari = from xResult in ds
                                  orderby xResult.Emp_No
                                  select xResult;
                rds.Value = ravari.ToList();
                ReportViewer1.LocalReport.DataSources.Add(rds);
                ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintPersonnelShaghelDarTariekheKhas.rdlc";

                var reportParameter = new ReportParameter("SectionToSection", sectionToSection);
                var reportParameter1 = new ReportParameter("RepTitleSeldaFen", Core.PelbeLixProperties.RepTitleSeldaFen);
                // The subtitle shows the selected date in Persian calendar form.
                var reportParameter2 = new ReportParameter("RepSubTitle", string.Format("لیست پرسنل شاغل در تاریخ {0}", Common.csFunctions.GetPersianDatedouble(selectedDateDouble, true)));
                var reportParameter3 = new ReportParameter("RepDate", Common.csFunctions.GetCurrentPersianDate());
                var reportParameter4 = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(formName));
                // Each name must match a parameter declared in the report definition, and
                // SectionToSection is always "false" here.
                ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { reportParameter, reportParameter1, reportParameter2, 
                    reportParameter3,reportParameter4});
                ReportViewer1.LocalReport.Refresh();

                Panel1.Visible = true;
            }
            else
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "اطلاعات وجود ندارد";
            }
            }
        }
    }
}
