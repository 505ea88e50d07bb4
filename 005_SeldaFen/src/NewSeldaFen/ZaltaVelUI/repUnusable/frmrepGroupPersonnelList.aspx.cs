/*
 * Shows a personnel list report for one or more employee groups, limited to the employees picked
 * in the shared report filter. On the first request Page_Load binds all groups to a checklist with
 * none checked and stores the access form name. btnView_Click collects personnel for each checked
 * group through ShowReports, keeps only those whose EMP_NO is in the filter's employee list, maps
 * them to EmployeeSection rows and binds them, sorted by EMP_NO, to an RDLC local report.
 */
using System;
using System.Web;
using System.Security.Cryptography;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.XPath;

using Core;
using Common;

using Telerik.Web.UI;
using Microsoft.Reporting.WebForms;
using Microsoft.Practices.EnterpriseLibrary.Logging;


namespace SeldaFen
{
    public partial class frmrepGroupPersonnelList : System.Web.UI.Page
    {
        private CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs once per page visit; postbacks keep the bound groups and their check state.
            if (!IsPostBack)
            {
                hdFiterShowType.Value = "1";

                List<GROUP> _Group = new List<GROUP>();
                _Group = _stProvider.GROUP_GetAll().ToList();
                this.CheckBoxList1.DataSource = _Group;
                this.CheckBoxList1.DataValueField = "Grp_No";
                this.CheckBoxList1.DataTextField = "Title";
                this.CheckBoxList1.DataBind();
                // Holds the number of groups for the page markup.
                hdCountGroups.Value = _Group.Count.ToString();

                CheckUserAccess1.FormName = "acN84";
                // Saved in ViewState so btnView_Click can fetch the report footer for this form.
                this.ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);
            }
        }

        /// <summary>
        /// Returns one group's personnel as of today's date, with false as the second argument to
        /// GRPPersonelList.
        /// </summary>
        public List<EMPLOYEE> ShowReports(Int16 Grp_No)
        {
            List<EMPLOYEE> _EmployeeList = _stProvider.GRPPersonelList(Grp_No, false, System.DateTime.Now.Date.ToOADate());
            return _EmployeeList;
        }

        protected void btnView_Click(object sender, EventArgs e)
        {
            string FormName = (string)this.ViewState["UserAccessFormName"];

            // These dates only feed btnMain_Click; this report has no date range of its own.
            double fromDate = System.DateTime.Now.Date.ToOADate();
            double toDate = System.DateTime.Now.Date.AddDays(30).ToOADate();
            bool IsMonth = false;

            UcReportFilterMain1.btnMain_Click(null, null, fromDate, toDate, IsMonth);

            // Read after btnMain_Click, which must run first.
            List<EMPLOYEE> allEmployees = (List<EMPLOYEE>)Session["Employees"];

            if (allEmployees.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                return;
            }

            // The EMP_NO list of filter-selected employees, used below to keep only matching group
            // members.
            List<double> _emp_noList = allEmployees.Select(d => d.EMP_NO).ToList();

            panReport.Visible = false;

            List<EMPLOYEE> _EmployeePersonnelList = new List<EMPLOYEE>();
            int _CountMore = 0;
            string Title = "";

            // Results of the checked groups are appended without removing duplicates, so an
            // employee returned for two checked groups yields two rows.
            for (int i = 0; i <= this.CheckBoxList1.Items.Count - 1; i++)
            {
                List<EMPLOYEE> _EmployeeList = new List<EMPLOYEE>();
                if (this.CheckBoxList1.Items[i].Selected)
                {
                    _EmployeeList = ShowReports(Int16.Parse(this.CheckBoxList1.Items[i].Value));
                    _EmployeePersonnelList.AddRange(_EmployeeList);
                    _CountMore++;
                    // Overwritten on each checked item, so it ends as the title of the last
                    // checked group; it is used only when exactly one group is checked.
                    Title = this.CheckBoxList1.Items[i].Text;
                }
            }


            // Each group member is kept only if the filter also selected them. EMP_DATE must have
            // a value for every kept row.
            List<EmployeeSection> _EmployeeSectionList = _EmployeePersonnelList.Where(c => _emp_noList.Contains(c.EMP_NO)).Select(c => new EmployeeSection()
            {
                EMP_NO = c.EMP_NO,
                FAMILY = c.FAMILY,
                NAME = c.NAME,
                SEC_NO = c.SEC_NO,
                Grp_No = c.GRP_NO,
                PERS_NO = c.PERS_NO,
                Emp_Date = c.EMP_DATE.Value,
                Cut_Reason = c.CUT_REASON,
                End_Date = c.END_DATE,
                TITLE = c.TitleSECTION,
                TitleEmp_Type = c.TitleEmp_Type,
                TitlePosition = c.titlePos,
                TITLEGrp = c.titleGrp
            }).ToList();

            // Unlike the other report form, this one is shown even when no rows match.
            ReportViewer1.Reset();
            ReportDataSource rsDs = new ReportDataSource();

            rsDs.Name = "EmployeeSection";
            var linqResult = _EmployeeSectionList.OrderBy(xResult => xResult.EMP_NO);
            rsDs.Value = linqResult.ToList();
            ReportViewer1.LocalReport.DataSources.Add(rsDs);

            ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintGrpList.rdlc";

            ReportParameter reportParameter1 = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
            ReportParameter reportParameter2;
            // One checked group puts its title into the subtitle; otherwise the count is used,
            // e.g. 3 checked groups gives "3", and none gives "0".
            if (_CountMore == 1)
                reportParameter2 = new ReportParameter("RepSubTitle", string.Format("لیست پرسنل {0}", Title));
            else
                reportParameter2 = new ReportParameter("RepSubTitle", string.Format("لیست پرسنل {0} مورد", _CountMore.ToString()));

            ReportParameter reportParameter3 = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
            ReportParameter reportParameter4 = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(FormName));

            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { reportParameter1, reportParameter2, reportParameter3, reportParameter4 });
            ReportViewer1.LocalReport.Refresh();

            panReport.Visible = true;
        }
    }
}
