/*
 * Runs a monthly work-item report as an ASP.NET Web Forms page and shows the result in a local
 * RDLC ReportViewer. Page_Load fills the first-request defaults and stores the access form name in
 * ViewState and Session. btnView_Click reads that name back, has the filter user control put the
 * chosen employees in Session["Employees"], and validates year and range. It then passes
 * everything to repControl.StartProcedure, sorts the rows and picks an .rdlc by the radio index.
 * The two SelectedIndexChanged handlers reset the labels and default range, so hour-based items
 * use five-digit values and day-based items use 0 to 999.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Common;
using Core;

namespace SeldaFen
{
    public partial class frmrepKarkardControl : System.Web.UI.Page
    {
        /// <summary>
        /// One provider per page instance, used for the current year on first load and for the
        /// report footer text on each view.
        /// </summary>
        Core.CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Defaults are set only on the first request, so a postback keeps the month and year
            // the user chose.
            if (!IsPostBack)
            {
                // GetDateItem's result minus one is used as a zero-based index into the month
                // list, and btnView_Click adds one back to SelectedIndex to get the month number.
                drpMonth.Items[Common.csFunctions.GetDateItem(DateTime.Now.Date.ToOADate(), 1) - 1].Selected = true;
                // CUR_YEAR is nullable and read with .Value, so a missing year here throws instead
                // of leaving the box empty.
                txtYear.Text = _stProvider.useParmfileDate().CUR_YEAR.Value.ToString();

                // The form name ties this page to its access rules.
                CheckUserAccess1.FormName = "acControlN58";
                // It is kept in ViewState because btnView_Click runs on a postback and reads it
                // there to look up the report footer.
                ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);
            }
        }

        /// <summary>
        /// Validates the input and stops at the first failure with a message; only a non-null
        /// result from StartProcedure reaches the report setup.
        /// </summary>
        protected void btnView_Click(object sender, EventArgs e)
        {
            String getFormName = (string)ViewState["UserAccessFormName"];

            // The panel is hidden first, so any early return leaves no earlier report on screen.
            Panel1.Visible = false;

            // The hidden field is "0" here and set to "1" on each path that shows a message box.
            hdFiterShowType.Value = "0";
            // The filter control runs with today's date as both dates; the next line reads
            // Session["Employees"], so it depends on this call leaving a list there.
            UcReportFilterMain1.btnMain_Click(null, null, DateTime.Now.Date.ToOADate(), DateTime.Now.Date.ToOADate(), false);
            var emp = (List<Core.EMPLOYEE>)Session["Employees"];
            if (emp.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                return;
            }

            Core.repControl obj = new repControl();
            String mySectionToSection = "false";

            // SelectedIndex 0 to 11 becomes month 1 to 12.
            int _val_01 = drpMonth.SelectedIndex + 1;//جهت مشخص کردن ماه
            int _val_02;//جهت مشخص کردن سال
            if (!int.TryParse(txtYear.Text, out _val_02))
            {
                UcMessageBox1.Text = "لطفا مقدار عددی معتبر وارد نمایید";
                return;
            }
            int _val_03, _val_04;//جهت مشخص کردن ساعت شروع و پایان
            // Colons are stripped before parsing, so "12:30" becomes 1230 and the default "00000"
            // becomes 0.
            if (!int.TryParse(txtValS.Text.Replace(":", ""), out _val_03) || !int.TryParse(txtValE.Text.Replace(":", ""), out _val_04))
            {
                UcMessageBox1.Text = "لطفا مقدار عددی معتبر وارد نمایید";
                return;
            }

            // The check compares the stripped numbers, e.g. "10:00" becomes 1000 and "9:30"
            // becomes 930, so that start is larger than the end and rejected.
            if ((_val_03 > _val_04))
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "عدد شروع از عدد پایان باید کوچکتر باشد";
                return;
            }

            // CheckMin runs only when a colon was typed and must return 1; plain digits like
            // "99900" skip it.
            if (txtValS.Text.Contains(":") && Common.csFunctions.CheckMin(txtValS.Text.Replace(":", "")) != 1)
            {
                hdFiterShowType.Value = "1";
                txtValS.Focus();
                UcMessageBox1.Text = "زمان را اشتباه وارد کرده اید";
                return;
            }
            if (txtValE.Text.Contains(":") && Common.csFunctions.CheckMin(txtValE.Text.Replace(":", "")) != 1)
            {
                hdFiterShowType.Value = "1";
                txtValE.Focus();
                UcMessageBox1.Text = "زمان را اشتباه وارد کرده اید";
                return;
            }

            String _val_05 = rgrpKarkardItems.SelectedValue;

            // Index 10 is the timer/counter item; the dropdown's text replaces the radio value as
            // the item sent to the query.
            if (rgrpKarkardItems.SelectedIndex == 10)
                _val_05 = drpTimerCounter.Items[drpTimerCounter.SelectedIndex].Text;

            // The list starts with "-1" so it is never empty; employees 12 and 15 give "-1,12,15".
            String _val_06 = "-1";
            foreach (Core.EMPLOYEE emp_item in emp)
            {
                _val_06 = _val_06 + "," + emp_item.EMP_NO.ToString();
            }

            // The radio index is passed as well, so the procedure knows which item the range
            // applies to.
            var dt = obj.StartProcedure(_val_02, _val_01, _val_03, _val_04, _val_05, _val_06, rgrpKarkardItems.SelectedIndex);

            // Only null counts as no data; an empty list still goes on to render an empty report.
            if (dt != null)
            {
                ReportViewer1.Reset();
                Microsoft.Reporting.WebForms.ReportDataSource source1 = new Microsoft.Reporting.WebForms.ReportDataSource();
                source1.Name = "MyKarkardControlItem"; // Name of the report dataset in our .RDLC file

                /// Initialize sorting according to the report filter
                var _resData = dt.OrderBy(xResult => xResult.EMP_NO);

                // Section-to-section mode sorts by SEC_NO first; in both modes RoprtOrder 0 sorts
                // by EMP_NO, 1 by Family then Name, 2 by Pers_No, and any other value keeps the
                // EMP_NO order set above.
                if (UcReportFilterMain1.IsSectionToSection())
                {
                    if (UcReportFilterMain1.RoprtOrder() == 0)
                        _resData = dt.OrderBy(xResult => xResult.SEC_NO).ThenBy(xResult => xResult.EMP_NO);
                    else if (UcReportFilterMain1.RoprtOrder() == 1)
                        _resData = dt.OrderBy(xResult => xResult.SEC_NO).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                    else if (UcReportFilterMain1.RoprtOrder() == 2)
                        _resData = dt.OrderBy(xResult => xResult.SEC_NO).ThenBy(xResult => xResult.Pers_No);
                }
                else
                {
                    if (UcReportFilterMain1.RoprtOrder() == 0)
                        _resData = dt.OrderBy(xResult => xResult.EMP_NO);
                    else if (UcReportFilterMain1.RoprtOrder() == 1)
                        _resData = dt.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                    else if (UcReportFilterMain1.RoprtOrder() == 2)
                        _resData = dt.OrderBy(xResult => xResult.Pers_No);
                }

                // The sorted query is materialized so the report binds to a list.
                source1.Value = _resData.ToList();
                ReportViewer1.LocalReport.DataSources.Add(source1); // Add datasource to report

                // The SectionToSection parameter holds the opposite of IsSectionToSection: "false"
                // when section mode is on, "true" when it is off.
                if (UcReportFilterMain1.IsSectionToSection())
                    mySectionToSection = "false";
                else
                    mySectionToSection = "true";

                Microsoft.Reporting.WebForms.ReportParameter repParam1 = new Microsoft.Reporting.WebForms.ReportParameter("SectionToSection", mySectionToSection);

                Microsoft.Reporting.WebForms.ReportParameter repParam2 = new Microsoft.Reporting.WebForms.ReportParameter("RepTitleSeldaFen", Core.PelbeLixProperties.RepTitleSeldaFen);

                // The subtitle joins the month name, year, the range exactly as typed and the
                // chosen item's text.
                Microsoft.Reporting.WebForms.ReportParameter repParam3 = new global::Microsoft.Reporting.WebForms.ReportParameter("RepSubTitle", string.Format("افرادی که در {0} {1} بین {2} و {3} {4} داشته اند", drpMonth.SelectedItem.Text, txtYear.Text, txtValS.Text, txtValE.Text, rgrpKarkardItems.SelectedItem.Text));

                Microsoft.Reporting.WebForms.ReportParameter repParam4 = new global::Microsoft.Reporting.WebForms.ReportParameter("RepDate", Common.csFunctions.GetCurrentPersianDate());

                // The footer is looked up by the form name saved in ViewState on first load.
                Microsoft.Reporting.WebForms.ReportParameter repParam5 = new Microsoft.Reporting.WebForms.ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(getFormName));

                if (UcReportFilterMain1.IsSectionToSection())
                    mySectionToSection = "false";
                else
                    mySectionToSection = "true";

                // Indices 0 to 9 differ only in the .rdlc file and all get the same five
                // parameters; an index outside 0 to 10 sets no report and leaves Panel1 hidden.
                switch (rgrpKarkardItems.SelectedIndex)
                {
                    case 0:
                        ReportViewer1.LocalReport.ReportPath = "Reports\\frmrepKarkardSabeghEzafekari.rdlc"; // Set report path
                        ReportViewer1.LocalReport.SetParameters(new[] { repParam1, repParam2, repParam3, repParam4, repParam5 });
                        ReportViewer1.LocalReport.Refresh();

                        Panel1.Visible = true;
                        break;
                    case 1:
                        ReportViewer1.LocalReport.ReportPath = "Reports\\frmrepKarkardSabeghShabKari.rdlc"; // Set report path
                        ReportViewer1.LocalReport.SetParameters(new[] { repParam1, repParam2, repParam3, repParam4, repParam5 });
                        ReportViewer1.LocalReport.Refresh();

                        Panel1.Visible = true;
                        break;
                    case 2:
                        ReportViewer1.LocalReport.ReportPath = "Reports\\frmrepKarkardSabeghKarKard.rdlc"; // Set report path
                        ReportViewer1.LocalReport.SetParameters(new[] { repParam1, repParam2, repParam3, repParam4, repParam5 });
                        ReportViewer1.LocalReport.Refresh();

                        Panel1.Visible = true;
                        break;
                    case 3:
                        ReportViewer1.LocalReport.ReportPath = "Reports\\frmrepKarkardSabeghNobateKari.rdlc"; // Set report path
                        ReportViewer1.LocalReport.SetParameters(new[] { repParam1, repParam2, repParam3, repParam4, repParam5 });
                        ReportViewer1.LocalReport.Refresh();

                        Panel1.Visible = true;
                        break;
                    case 4:
                        ReportViewer1.LocalReport.ReportPath = "Reports\\frmrepKarkardSabeghEzafekarMazad.rdlc"; // Set report path
                        ReportViewer1.LocalReport.SetParameters(new[] { repParam1, repParam2, repParam3, repParam4, repParam5 });
                        ReportViewer1.LocalReport.Refresh();

                        Panel1.Visible = true;
                        break;
                    case 5:
                        ReportViewer1.LocalReport.ReportPath = "Reports\\frmrepKarkardSabeghTakhier.rdlc"; // Set report path
                        ReportViewer1.LocalReport.SetParameters(new[] { repParam1, repParam2, repParam3, repParam4, repParam5 });
                        ReportViewer1.LocalReport.Refresh();

                        Panel1.Visible = true;
                        break;
                    case 6:
                        ReportViewer1.LocalReport.ReportPath = "Reports\\frmrepKarkardSabeghTajiel.rdlc"; // Set report path
                        ReportViewer1.LocalReport.SetParameters(new[] { repParam1, repParam2, repParam3, repParam4, repParam5 });
                        ReportViewer1.LocalReport.Refresh();

                        Panel1.Visible = true;
                        break;
                    case 7:
                        ReportViewer1.LocalReport.ReportPath = "Reports\\frmrepKarkardSabeghKasrKar.rdlc"; // Set report path
                        ReportViewer1.LocalReport.SetParameters(new[] { repParam1, repParam2, repParam3, repParam4, repParam5 });
                        ReportViewer1.LocalReport.Refresh();

                        Panel1.Visible = true;
                        break;
                    case 8:
                        ReportViewer1.LocalReport.ReportPath = "Reports\\frmrepKarkardSabeghTatielKari.rdlc"; // Set report path
                        ReportViewer1.LocalReport.SetParameters(new[] { repParam1, repParam2, repParam3, repParam4, repParam5 });
                        ReportViewer1.LocalReport.Refresh();

                        Panel1.Visible = true;
                        break;
                    case 9:
                        ReportViewer1.LocalReport.ReportPath = "Reports\\frmrepKarkardSabeghGhaybat.rdlc"; // Set report path
                        ReportViewer1.LocalReport.SetParameters(new[] { repParam1, repParam2, repParam3, repParam4, repParam5 });
                        ReportViewer1.LocalReport.Refresh();

                        Panel1.Visible = true;
                        break;
                    case 10:
                        // The subtitle is rebuilt with the dropdown's text, because the radio text
                        // for this item does not name the chosen timer or counter.
                        repParam3 = new global::Microsoft.Reporting.WebForms.ReportParameter("RepSubTitle", string.Format("افرادی که در {0} {1} بین {2} و {3} {4} داشته اند", drpMonth.SelectedItem.Text, txtYear.Text, txtValS.Text, txtValE.Text, drpTimerCounter.Items[drpTimerCounter.SelectedIndex].Text));

                        ReportViewer1.LocalReport.ReportPath = "Reports\\frmrepKarkardSabeghTimerCounter.rdlc"; // Set report path
                        Microsoft.Reporting.WebForms.ReportParameter repParam6 = new global::Microsoft.Reporting.WebForms.ReportParameter("CounterTimerTitle", drpTimerCounter.Items[drpTimerCounter.SelectedIndex].Text);

                        // IsDay is "false" for dropdown indices 0 to 4 and "true" for the rest,
                        // matching the handlers that switch those entries to day units.
                        Microsoft.Reporting.WebForms.ReportParameter repParam7 = new global::Microsoft.Reporting.WebForms.ReportParameter("IsDay");

                        if (drpTimerCounter.SelectedIndex >= 0 && drpTimerCounter.SelectedIndex <= 4)
                            repParam7.Values.Add("false");
                        else
                            repParam7.Values.Add("true");

                        // This report also takes CounterTimerTitle and IsDay, so it gets seven
                        // parameters instead of five.
                        ReportViewer1.LocalReport.SetParameters(new[] { repParam1, repParam6, repParam7, repParam2, repParam3, repParam4, repParam5 });

                        ReportViewer1.LocalReport.Refresh();

                        Panel1.Visible = true;
                        break;
                }
            }
            else
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "اطلاعات وجود ندارد";
            }
        }

        /// <summary>
        /// Resets labels, range and dropdown visibility to the hour-based defaults, then each case
        /// sets the label and end value for the chosen item.
        /// </summary>
        protected void rgrpKarkardItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            drpTimerCounter.Visible = false;
            labTimeDay.Text = "ساعت و";
            labTimeDay1.Text = "ساعت";

            // Start defaults to "00000"; the end value below is "99900" for items 0, 1 and 4 and
            // "22720" for 2, 3 and 5 to 8.
            txtValS.Text = "00000";
            txtValE.Text = "99900";

            switch (rgrpKarkardItems.SelectedIndex)
            {
                case 0:
                    labChangeText.Text = "اضافه كار پرداختي";
                    txtValE.Text = "99900";
                    break;
                case 1:
                    labChangeText.Text = "شبكاري";
                    txtValE.Text = "99900";
                    break;
                case 2:
                    labChangeText.Text = "كاركرد";
                    txtValE.Text = "22720";
                    break;
                case 3:
                    labChangeText.Text = "نوبت كاري";
                    txtValE.Text = "22720";
                    break;
                case 4:
                    labChangeText.Text = "اضافه كار مازاد";
                    txtValE.Text = "99900";
                    break;
                case 5:
                    labChangeText.Text = "تاخير";
                    txtValE.Text = "22720";
                    break;
                case 6:
                    labChangeText.Text = "تعجيل";
                    txtValE.Text = "22720";
                    break;
                case 7:
                    labChangeText.Text = "کسر کار";
                    txtValE.Text = "22720";
                    break;
                case 8:
                    labChangeText.Text = "تعطيل کاري";
                    txtValE.Text = "22720";
                    break;
                // Item 9 is counted in days, so the range becomes 0 to 999 and both unit labels
                // change.
                case 9:
                    labChangeText.Text = "غيبت";
                    txtValS.Text = "0";
                    txtValE.Text = "999";
                    labTimeDay.Text = "روز و";
                    labTimeDay1.Text = "روز";
                    break;
                case 10:
                    // The label takes the dropdown's current text, so the heading names the timer
                    // or counter already selected.
                    labChangeText.Text = drpTimerCounter.Items[drpTimerCounter.SelectedIndex].Text;

                    // Same split as drpTimerCounter_SelectedIndexChanged: 0 to 4 are hours, 5 to 9
                    // are days; keep both handlers and the IsDay rule in btnView_Click in step.
                    switch (drpTimerCounter.SelectedIndex)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            labTimeDay.Text = "ساعت و";
                            labTimeDay1.Text = "ساعت";

                            txtValS.Text = "00000";
                            txtValE.Text = "99900";
                            break;
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            txtValS.Text = "0";
                            txtValE.Text = "999";
                            labTimeDay.Text = "روز و";
                            labTimeDay1.Text = "روز";
                            break;
                    }

                    // The dropdown is shown only for item 10; the reset at the top hides it for
                    // every other item.
                    drpTimerCounter.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Changing the timer/counter keeps the radio choice and updates only the label text and
        /// default range for the new entry.
        /// </summary>
        protected void drpTimerCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
            labChangeText.Text = drpTimerCounter.Items[drpTimerCounter.SelectedIndex].Text;

            switch (drpTimerCounter.SelectedIndex)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    labTimeDay.Text = "ساعت و";
                    labTimeDay1.Text = "ساعت";

                    txtValS.Text = "00000";
                    txtValE.Text = "99900";
                    break;
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    // Day-based entries use the same 0 to 999 range and day labels as radio item
                    // 9.
                    txtValS.Text = "0";
                    txtValE.Text = "999";
                    labTimeDay.Text = "روز و";
                    labTimeDay1.Text = "روز";
                    break;
            }
        }
    }
}
