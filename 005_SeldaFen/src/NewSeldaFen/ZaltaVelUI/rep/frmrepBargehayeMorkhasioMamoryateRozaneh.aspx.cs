/*
 * Builds a web report page for the BargehayeMorkhasioMamoryateRozaneh listing, filtered by
 * employees, by selected day-type cards and by a date range. On the first request Page_Load fills
 * the card checklist, records the access form name and sets the default date range. btnView_Click
 * gathers the employees chosen in UcReportFilterMain1, the selected card numbers, the day bounds
 * and the picker dates, and hands them to ReportBargehayeMorkhasioMamoryateRozaneh.StartProcesure.
 * If that returns rows, they are sorted and bound to an RDLC local report with a second summary
 * dataset. DropDownList1_SelectedIndexChanged recomputes the picker dates and hides any shown
 * report.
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
using System.ComponentModel;
using System.Configuration;

using Telerik.Web.UI;
using Microsoft.Reporting.WebForms;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Web.UI.HtmlControls;

namespace SeldaFen
{
    public partial class frmrepBargehayeMorkhasioMamoryateRozaneh : System.Web.UI.Page
    {
        /// <summary>
        /// One provider per page instance, shared by Page_Load, btnView_Click and the date dropdown
        /// handler for parameter and footer lookups.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Setup runs only on the first GET; on postbacks the checklist, selections and pickers
            // keep their posted state.
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acN95";
                // btnView_Click reads the form name back from ViewState to look up the report
                // footer, so it must be stored before any postback.
                this.ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);

                // hdFiterShowType is "1" on first load and whenever no report is shown, and "0"
                // while a report run is going ahead.
                hdFiterShowType.Value = "1";


                List<CARD> listPlaces = new List<CARD>();

                using (ZaltaVelDBDataContext xdb = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    // Only active cards of type 5 or 3 that have IS_DAY set are offered. The
                    // context is disposed right after ToList, so the list is fully loaded before
                    // binding.
                    listPlaces = xdb.CARDs.Where(c => (c.CARD_TYPE == 5 || c.CARD_TYPE == 3) && c.SYS_ACTIVE == true && c.IS_DAY == true).ToList();
                }

                this.CheckBoxList1.Items.Clear();
                this.CheckBoxList1.DataSource = listPlaces;
                this.CheckBoxList1.DataValueField = "CARD_NO";
                this.CheckBoxList1.DataTextField = "Title";
                this.CheckBoxList1.DataBind();

                // Every card starts checked, so a first View click covers all listed cards.
                for (int i = 0; i < CheckBoxList1.Items.Count; i++)
                {
                    CheckBoxList1.Items[i].Selected = true;
                }

                chboxSelectAll.Checked = true;
                // Holds the number of listed cards for the page markup.
                hdCountGroups.Value = listPlaces.Count.ToString();

                // These 30-days-back defaults are passed by ref to DateSelector, which may replace
                // them based on the dropdown item chosen by GetDateItem and on START_DAY and
                // CUR_YEAR from PARMFILE.
                double fromDate = System.DateTime.Now.Date.AddDays(-30).ToOADate();
                double toDate = System.DateTime.Now.Date.ToOADate();
                DropDownList1.Items[csFunctions.GetDateItem(System.DateTime.Now.Date.ToOADate(), 1)].Selected = true;
                PARMFILE Parm = _stProvider.useParmfileDate();
                csFunctions.DateSelector(DropDownList1.SelectedIndex, ref fromDate, ref toDate, Parm.START_DAY.Value, Parm.CUR_YEAR.Value);
                DatePicker1.SelectedDateTime = System.DateTime.FromOADate(fromDate);
                DatePicker2.SelectedDateTime = System.DateTime.FromOADate(toDate);
            }
        }

        protected void btnView_Click(object sender, EventArgs e)
        {
            // Written in Page_Load on the first request; used below for the report footer.
            string FormName = (string)this.ViewState["UserAccessFormName"];

            // This today to plus-30-days range goes only to btnMain_Click; the report range itself
            // comes from the pickers further down.
            double fromDate = System.DateTime.Now.Date.ToOADate();
            double toDate = System.DateTime.Now.Date.AddDays(30).ToOADate();
            bool IsMonth = false;

            Session.Add("chboxGhararDadSaati", chboxGhararDadSaati.Checked);
            UcReportFilterMain1.btnMain_Click(null, null, fromDate, toDate, IsMonth);
            // Read only after btnMain_Click has run, so the filter call must stay before this
            // line.
            List<EMPLOYEE> allEmployees = (List<EMPLOYEE>)Session["Employees"];

            hdFiterShowType.Value = "0";
            panReport.Visible = false;

            // An empty selection shows a message and leaves the filter visible instead of running
            // the report.
            if (allEmployees.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                return;
            }

            // Builds a comma list led by "-1", e.g. cards 3 and 7 checked gives "-1,3,7"; with
            // none checked it stays "-1".
            string val = "-1";
            for (int i = 0; i < CheckBoxList1.Items.Count; i++)
            {
                if (CheckBoxList1.Items[i].Selected)
                {
                    val += "," + CheckBoxList1.Items[i].Value;
                }
            }

            // Both day boxes must hold integer text, since int.Parse is used directly.
            int fromDayValue = int.Parse(txtSDay.Text);
            int toDayValue = int.Parse(txtEDay.Text);
            // Both pickers must have a value; these overwrite the defaults set above.
            fromDate = DatePicker1.SelectedDateTime.Value.ToOADate();
            toDate = DatePicker2.SelectedDateTime.Value.ToOADate();

            
            List<BargehayeMorkhasioMamoryateRozaneh> _BargehayeMorkhasioMamoryateRozanehList = new List<BargehayeMorkhasioMamoryateRozaneh>();
            List<BargehayeMorkhasioMamoryateRozanehSum> _BargehayeMorkhasioMamoryateRozanehSumList = new List<BargehayeMorkhasioMamoryateRozanehSum>();

            ReportBargehayeMorkhasioMamoryateRozaneh _report = new ReportBargehayeMorkhasioMamoryateRozaneh();
            // StartProcesure fills both lists through ref; the first drives the report rows, the
            // second the summary dataset.
            _report.StartProcesure(allEmployees, val, fromDate, toDate, fromDayValue, toDayValue, ref _BargehayeMorkhasioMamoryateRozanehList, ref _BargehayeMorkhasioMamoryateRozanehSumList);

            if (_BargehayeMorkhasioMamoryateRozanehList.Count > 0)
            {
                ReportViewer1.Reset();
                ReportDataSource rsDs = new ReportDataSource();
                ReportDataSource rsDsSum = new ReportDataSource();

                rsDs.Name = "BargehayeMorkhasioMamoryateRozaneh";
                // Emp_No is the fallback order, kept whenever RoprtOrder returns something other
                // than 0, 1 or 2.
                var linq_BargehayeMorkhasioMamoryateRozanehList = _BargehayeMorkhasioMamoryateRozanehList.OrderBy(xResult => xResult.Emp_No);

                // In section mode rows are grouped by Sec_No first; order 0 then sorts by Emp_No,
                // 1 by Family then Name, 2 by Pers_No.
                if (this.UcReportFilterMain1.IsSectionToSection())
                {
                    if (this.UcReportFilterMain1.RoprtOrder() == 0)
                        linq_BargehayeMorkhasioMamoryateRozanehList = _BargehayeMorkhasioMamoryateRozanehList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                    else if (this.UcReportFilterMain1.RoprtOrder() == 1)
                        linq_BargehayeMorkhasioMamoryateRozanehList = _BargehayeMorkhasioMamoryateRozanehList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                    else if (this.UcReportFilterMain1.RoprtOrder() == 2)
                        linq_BargehayeMorkhasioMamoryateRozanehList = _BargehayeMorkhasioMamoryateRozanehList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                }
                else
                {
                    if (this.UcReportFilterMain1.RoprtOrder() == 0)
                        linq_BargehayeMorkhasioMamoryateRozanehList = _BargehayeMorkhasioMamoryateRozanehList.OrderBy(xResult => xResult.Emp_No);
                    else if (this.UcReportFilterMain1.RoprtOrder() == 1)
                        linq_BargehayeMorkhasioMamoryateRozanehList = _BargehayeMorkhasioMamoryateRozanehList.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                    else if (this.UcReportFilterMain1.RoprtOrder() == 2)
                        linq_BargehayeMorkhasioMamoryateRozanehList = _BargehayeMorkhasioMamoryateRozanehList.OrderBy(xResult => xResult.Pers_No);
                }

                // The deferred ordering runs here, once, producing the list the RDLC binds to.
                rsDs.Value = linq_BargehayeMorkhasioMamoryateRozanehList.ToList();
                ReportViewer1.LocalReport.DataSources.Add(rsDs);

                rsDsSum.Name = "BargehayeMorkhasioMamoryateRozanehSum";
                // The summary list is passed in the order StartProcesure returned it.
                rsDsSum.Value = _BargehayeMorkhasioMamoryateRozanehSumList;
                ReportViewer1.LocalReport.DataSources.Add(rsDsSum);


                ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintBargehayeMorkhasioMamoryateRozaneh.rdlc";

                ReportParameter reportParameter1 = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                ReportParameter reportParameter2 = new ReportParameter("RepSubTitle", string.Format("برگه های مرخصی و ماموریت روزانه از تاریخ {0} تا {1} ",
                    csFunctions.GetPersianDatedouble(DatePicker1.SelectedDateTime.Value.ToOADate(), true),
                    csFunctions.GetPersianDatedouble(DatePicker2.SelectedDateTime.Value.ToOADate(), true)));
                ReportParameter reportParameter3 = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                ReportParameter reportParameter4 = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(FormName));

                // Counts distinct employees, not rows: rows for Emp_No 10, 10 and 12 give 2.
                var count = _BargehayeMorkhasioMamoryateRozanehList.GroupBy(c => c.Emp_No).Count();
                ReportParameter reportParameter5 = new ReportParameter("CountPeople", count.ToString());

                // The parameter names must match those declared in the RDLC file, or SetParameters
                // fails.
                ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { reportParameter5, reportParameter1, reportParameter2, reportParameter3, reportParameter4 });
                ReportViewer1.LocalReport.Refresh();

                panReport.Visible = true;
            }
            else
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "اطلاعاتی یافت نشد";
            }
        }

        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any report shown for the old range is hidden, and the old message is cleared.
            panReport.Visible = false;
            UcMessageBox1.Text = "";

            // Only the first dropdown item leaves both pickers editable; every other item fixes
            // the range.
            if (DropDownList1.SelectedIndex == 0)
            {
                ((TextBox)DatePicker1).ReadOnly = false;
                ((TextBox)DatePicker2).ReadOnly = false;
            }
            else
            {
                ((TextBox)DatePicker1).ReadOnly = true;
                ((TextBox)DatePicker2).ReadOnly = true;
            }

            // Same computation as in Page_Load, but using the newly selected index.
            double fromDate = System.DateTime.Now.Date.AddDays(-30).ToOADate();
            double toDate = System.DateTime.Now.Date.ToOADate();
            PARMFILE Parm = _stProvider.useParmfileDate();
            csFunctions.DateSelector(DropDownList1.SelectedIndex, ref fromDate, ref toDate, Parm.START_DAY.Value, Parm.CUR_YEAR.Value);
            DatePicker1.SelectedDateTime = System.DateTime.FromOADate(fromDate);
            DatePicker2.SelectedDateTime = System.DateTime.FromOADate(toDate);
        }
    }
}
