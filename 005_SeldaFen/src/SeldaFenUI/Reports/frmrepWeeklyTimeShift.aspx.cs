/*
 * Renders a weekly time shift sheet for every unique employee in the sections the user ticks. On
 * first load, the page binds all sections to a checkbox list and records the access form name. On
 * the view button, the page builds a parameterized IN query from the ticked sections and copies
 * each employee into an AbsentPersonnel row. The rows are sorted by section, family and name and
 * fed to repPrintWeeklyTimeShift.rdlc, together with title, date and footer parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldaFen
{
    public partial class frmrepWeeklyTimeShift : System.Web.UI.Page
    {
        Core.CoreProvider _stProvider = new Core.CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                 hdFiterShowType.Value = "1";
                List<Core.SECTION> _Sections = new List<Core.SECTION>();
                _Sections = _stProvider.SECTION_GetAll();
                CheckBoxList1.DataSource = _Sections;
                CheckBoxList1.DataValueField = "Sec_No";
                CheckBoxList1.DataTextField = "Title";
                CheckBoxList1.DataBind();
                // Records how many sections were bound to the checkbox list.
                hdCountSECTIONs.Value = _Sections.Count.ToString();
                CheckUserAccess1.FormName = "acN121";
                ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);

                // تغییر فرم  ثبت گزارش
                Session.Add("FormID", CheckUserAccess1.FormName);
            }
        }
        protected void btnView_Click(object sender, EventArgs e)
        {
            // This value was stored in ViewState on first load and survives postbacks; it selects
            // the footer text below.
            string _AccessFormName = (string)ViewState["UserAccessFormName"];

            //تایم شیفت هفتگی
            hdFiterShowType.Value = "0";
            Panel2.Visible = false;
            // Seeding with "-1" keeps the IN list valid SQL when nothing is ticked. Each ticked
            // box appends a {n} placeholder whose index is its position in _secParams, e.g. two
            // ticks give "-1,{0},{1}".
            string _Sec_Nos = "-1";
            List<object> _secParams = new List<object>();

            for (int i = 0; i <= CheckBoxList1.Items.Count - 1; i++)
            {
                if (CheckBoxList1.Items[i].Selected)
                {
                    _Sec_Nos = _Sec_Nos + ",{" + _secParams.Count + "}";
                    _secParams.Add(CheckBoxList1.Items[i].Value);
                }
            }

            Core.ZaltaVelDBDataContext _dbContext;   
            List<Core.EMPLOYEE> _listemp;

             string _sql = "Select * from employee where sec_no in (" + _Sec_Nos + ") and is_uniq=1 ";
             using (_dbContext = new Core.ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
             {
                 // ExecuteQuery turns each {n} into a SQL parameter taken from the array. ToList
                 // runs the query before the using block disposes the context.
                 _listemp=_dbContext.ExecuteQuery<Core.EMPLOYEE>(_sql, _secParams.ToArray()).ToList();
             }
            // An empty result, including when no box is ticked, shows the message and returns
            // before any report is built.
            if (_listemp.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                return;
            }
            Core.AbsentPersonnel _reportObj;
            List<Core.AbsentPersonnel> _seclist = new List<Core.AbsentPersonnel>();
            foreach (Core.EMPLOYEE _emp in _listemp)
            {
                _reportObj = new Core.AbsentPersonnel();
                _reportObj.Emp_No = _emp.EMP_NO;
                _reportObj.FullName = _emp.NAME + "-" + _emp.FAMILY;
                // PERS_NO and SEC_NO are nullable; reading Value requires every matched employee
                // to have both set.
                _reportObj.Pers_No = _emp.PERS_NO.Value;
                _reportObj.Family = _emp.FAMILY;
                _reportObj.Name = _emp.NAME;
                _reportObj.Sec_No =_emp.SEC_NO.Value;
                _reportObj.Title = _emp.TitleSECTION;
                _seclist.Add(_reportObj);
            }

            if (_seclist != null)
            {
                string _SectionToSection = "false";

                // Reset clears the data sources and path left from an earlier view, so the Add
                // below does not stack a second "AbsentPersonnel" source.
                ReportViewer1.Reset();
                Microsoft.Reporting.WebForms.ReportDataSource rds = new Microsoft.Reporting.WebForms.ReportDataSource();
                rds.Name = "AbsentPersonnel";
                // Sorting by section, then family, then name makes rows of one section appear
                // together, in alphabetical order.
                var _SECList = _seclist.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                rds.Value = _SECList.ToList();
                ReportViewer1.LocalReport.DataSources.Add(rds);
                // The path is relative, so it is resolved against the application's base folder.
                ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintWeeklyTimeShift.rdlc";
                Microsoft.Reporting.WebForms.ReportParameter pa1 = new Microsoft.Reporting.WebForms.ReportParameter("SectionToSection", _SectionToSection);
                Microsoft.Reporting.WebForms.ReportParameter pa2 = new Microsoft.Reporting.WebForms.ReportParameter("RepTitleSeldaFen", Core.PelbeLixProperties.RepTitleSeldaFen);
                Microsoft.Reporting.WebForms.ReportParameter pa3 = new Microsoft.Reporting.WebForms.ReportParameter("RepSubTitle", "جدول تایم شیفت هفتگی");
                Microsoft.Reporting.WebForms.ReportParameter pa4 = new Microsoft.Reporting.WebForms.ReportParameter("RepDate", Common.csFunctions.GetCurrentPersianDate());
                // The footer text comes from the provider and is chosen by the access form name
                // read at the top of the method.
                Microsoft.Reporting.WebForms.ReportParameter pa5 = new Microsoft.Reporting.WebForms.ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(_AccessFormName));

                ReportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WebForms.ReportParameter[] { pa1, pa2, pa3, pa4, pa5 });
                ReportViewer1.LocalReport.Refresh();

                Panel2.Visible = true;
                return;
            }
            hdFiterShowType.Value = "1";
            UcMessageBox1.Text = "اطلاعات وجود ندارد";
        }

    }
}
