/*
 * Builds a report of employees who have records on selected daily card types within a date range.
 * On first load it fills a checkbox list with the matching active cards, selects them all, and
 * sets a default period through csFunctions.DateSelector using the provider's parameter-file
 * dates. On view it reads the employee list from Session["Employees"], joins the selected card
 * numbers into a comma string, and lets ReportAfradeInMamoryatYaMorkhasiInSherkat.StartProcesure
 * fill the result rows. It sorts those rows as the filter control asks and binds them to a local
 * RDLC report with five parameters. Changing the period dropdown recomputes the dates and locks
 * the pickers for every choice except the first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core;
using Common;
using System.Configuration;
using Microsoft.Reporting.WebForms;

namespace SeldaFen
{
    public partial class frmrepAfradeInMamoryatYaMorkhasiInSherkat : System.Web.UI.Page
    {
        /// <summary>
        /// One provider instance serves all three handlers, supplying the parameter-file dates and
        /// the report footer.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Filling only on the first request keeps the user's card and date choices across
            // postbacks instead of resetting them.
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acN97";
                // The form name is kept in ViewState because btnView_Click later needs it to fetch
                // the report footer.
                ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);

                // The hidden flag is "1" here, set to "0" once a search passes validation, and set
                // back to "1" when there are no employees or no data.
                hdFiterShowType.Value = "1";

                #region CheckBoxList
                List<CARD> xCards;
                // ToList runs the query while the DataContext is still open; a deferred query
                // would run after disposal. Only cards of type 5 or 3 that are both SYS_ACTIVE and
                // IS_DAY are kept.
                using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                    xCards = db.CARDs.Where(c => (c.CARD_TYPE == 5 || c.CARD_TYPE == 3) && c.SYS_ACTIVE == true && c.IS_DAY == true).ToList();
                CheckBoxList1.Items.Clear();
                CheckBoxList1.DataSource = xCards;
                CheckBoxList1.DataValueField = "CARD_NO";
                CheckBoxList1.DataTextField = "Title";
                CheckBoxList1.DataBind();

                // Every card starts selected, matching the checked select-all box.
                for (int i = 0; i < CheckBoxList1.Items.Count; i++)
                    CheckBoxList1.Items[i].Selected = true;
                chboxSelectAll.Checked = true;

                hdCountGroups.Value = xCards.Count.ToString();
                #endregion

                // These dates are the last 30 days up to today, passed by ref as defaults that
                // DateSelector may overwrite.
                double f, t;
                DateTime d = DateTime.Now.Date.AddDays(-30);
                DateTime b = DateTime.Now.Date;
                f = d.ToOADate();
                t = b.ToOADate();

                // The dropdown item for today is selected first, because DateSelector reads
                // SelectedIndex on the next lines.
                DropDownList1.Items[csFunctions.GetDateItem(DateTime.Now.Date.ToOADate(), 1)].Selected = true;
                var xParam = _stProvider.useParmfileDate();
                // Both START_DAY and CUR_YEAR must have values, since .Value is read on each.
                csFunctions.DateSelector(DropDownList1.SelectedIndex, ref f, ref t, xParam.START_DAY.Value, xParam.CUR_YEAR.Value);
                DatePicker1.SelectedDateTime = DateTime.FromOADate(f);
                DatePicker2.SelectedDateTime = DateTime.FromOADate(t);
            }
        }

         


        protected void btnView_Click(object sender, EventArgs e)
        {
            string xUserAccessFormName = (string)ViewState["UserAccessFormName"];

            // The report stays hidden unless this click produces rows.
            panReport.Visible = false;

            double xFromDate, xToDate;
            // These dates are only for the filter call below; the picker values replace them
            // before the report query.
            xFromDate = DateTime.Now.Date.ToOADate();
            xToDate = DateTime.Now.Date.AddDays(30).ToOADate();
            bool SectionToSection = false;
            UcReportFilterMain1.btnMain_Click(null, null, xFromDate, xToDate, SectionToSection);

            // The cast and the Count check expect a List<EMPLOYEE> stored in Session under
            // "Employees".
            List<EMPLOYEE> xEmployees = (List<EMPLOYEE>)Session["Employees"];
            hdFiterShowType.Value = "0";



            // With no employees the method shows a message and returns without building a report.
            if (xEmployees.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                return;
            }
            // Starting with "-1" keeps the string from ever being empty, e.g. cards 12 and 15
            // selected give "-1,12,15", and none selected gives "-1".
            var xSelectedMorkhasiCards = "-1";
            for (int i = 0; i < CheckBoxList1.Items.Count; i++)
            {
                if (CheckBoxList1.Items[i].Selected)
                    xSelectedMorkhasiCards += "," + CheckBoxList1.Items[i].Value;
            }

            // Both pickers must hold a date, since .Value is read on each.
            xFromDate = DatePicker1.SelectedDateTime.Value.ToOADate();
            xToDate = DatePicker2.SelectedDateTime.Value.ToOADate();

            var xResult = new List<BargehayeMorkhasioMamoryateRozaneh>();
            var x = new ReportAfradeInMamoryatYaMorkhasiInSherkat();
            // The result list is filled through the ref argument.
            x.StartProcesure(xEmployees, xSelectedMorkhasiCards, xFromDate, xToDate, 1, 365, ref xResult);

            string xSectionToSection = "false";


            if (xResult.Count > 0)
            {
                if (UcReportFilterMain1.IsSectionToSection())
                    xSectionToSection = "false";
                else
                    xSectionToSection = "true";

                // Reset clears the earlier report definition and data sources so repeated clicks
                // start fresh.
                ReportViewer1.Reset();
                Microsoft.Reporting.WebForms.ReportDataSource datasource = new ReportDataSource();
                // This name must match the dataset name defined in the RDLC file.
                datasource.Name = "BargehayeMorkhasioMamoryateRozaneh";

                // Ordering by Emp_No is the fallback when RoprtOrder returns anything other than
                // 0, 1 or 2.
                var xResultOrderByBargeh = from xResult2 in xResult
                                           orderby xResult2.Emp_No
                                           select xResult2;

                // Section mode puts Sec_No first so rows group by section; within it 0 sorts by
                // Emp_No, 1 by Family then Name, and 2 by Pers_No.
                if (UcReportFilterMain1.IsSectionToSection())
                {
                    if (UcReportFilterMain1.RoprtOrder() == 0)///بر اساس بدون مرتب سازی
                        xResultOrderByBargeh = from xResult2 in xResult
                                               orderby xResult2.Sec_No, xResult2.Emp_No
                                               select xResult2;
                    else if (UcReportFilterMain1.RoprtOrder() == 1)///بر اساس نام
                        xResultOrderByBargeh = from xResult2 in xResult
                                               orderby xResult2.Sec_No, xResult2.Family, xResult2.Name
                                               select xResult2;
                    else if (UcReportFilterMain1.RoprtOrder() == 2)///بر اساس شماره پرستلی
                        xResultOrderByBargeh = from xResult2 in xResult
                                               orderby xResult2.Sec_No, xResult2.Pers_No
                                               select xResult2;
                }
                else
                {
                    if (UcReportFilterMain1.RoprtOrder() == 0)///بر اساس بدون مرتب سازی
                        xResultOrderByBargeh = from xResult2 in xResult
                                               orderby xResult2.Emp_No
                                               select xResult2;
                    else if (UcReportFilterMain1.RoprtOrder() == 1)///بر اساس نام
                        xResultOrderByBargeh = from xResult2 in xResult
                                               orderby xResult2.Family, xResult2.Name
                                               select xResult2;
                    else if (UcReportFilterMain1.RoprtOrder() == 2)///بر اساس شماره پرستلی
                        xResultOrderByBargeh = from xResult2 in xResult
                                               orderby xResult2.Pers_No
                                               select xResult2;
                }


                // ToList runs the sorted query once, and the report gets a concrete list.
                datasource.Value = xResultOrderByBargeh.ToList();
                ReportViewer1.LocalReport.DataSources.Add(datasource);
                ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintAfradeInMamoryatYaMorkhasiInSherka.rdlc";


                // Each parameter name must match a parameter declared in the RDLC.
                ReportParameter param0 = new ReportParameter("SectionToSection", xSectionToSection);//گزارش به صورت بر اساس بخش
                ReportParameter param1 = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                // The subtitle shows the picked from and to dates in Persian calendar form.
                ReportParameter param2 = new ReportParameter("RepSubTitle", String.Format("افراد در حال ماموریت یا مرخصی روزانه دارای تردد از تاریخ {0} تا {1} ", csFunctions.GetPersianDatedouble(xFromDate, true), csFunctions.GetPersianDatedouble(xToDate, true)));
                ReportParameter param3 = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                ReportParameter param4 = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(xUserAccessFormName));

                ((Microsoft.Reporting.WebForms.LocalReport)(ReportViewer1.LocalReport)).SetParameters(new ReportParameter[] { param0, param1, param2, param3, param4 });
                ((Microsoft.Reporting.WebForms.LocalReport)(ReportViewer1.LocalReport)).Refresh();



                panReport.Visible = true;
            }
            else
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "اطلاعاتی یافت نشد";
                return;
            }
        }

        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Any period change hides the old report and clears the message, since it no longer
            // matches the dates.
            panReport.Visible = false;

            UcMessageBox1.Text = "";

            // Index 0 leaves the pickers editable, and every other index locks them to the
            // computed range.
            if (DropDownList1.SelectedIndex == 0)
            {
                DatePicker1.ReadOnly = false;
                DatePicker2.ReadOnly = false;
            }
            else
            {
                DatePicker1.ReadOnly = true;
                DatePicker2.ReadOnly = true;
            }

            // These are the same 30-day defaults as in Page_Load, which DateSelector replaces
            // according to the new index.
            double f, t;
            DateTime d = DateTime.Now.Date.AddDays(-30);
            DateTime b = DateTime.Now.Date;
            f = d.ToOADate();
            t = b.ToOADate();
            var xParam = _stProvider.useParmfileDate();
            csFunctions.DateSelector(DropDownList1.SelectedIndex, ref f, ref t, xParam.START_DAY.Value, xParam.CUR_YEAR.Value);
            DatePicker1.SelectedDateTime = DateTime.FromOADate(f);
            DatePicker2.SelectedDateTime = DateTime.FromOADate(t);
        }
    }
}
