/*
 * Builds a one-day personnel traffic report page and shows it in a ReportViewer. Page_Load fills
 * the shift and device checklists on the first request and keeps matching arrays of shift and
 * device numbers in ViewState, restoring them on every postback. The filter buttons toggle their
 * panels, and the radio list picks one of two modes and enables the inputs that mode uses.
 * btnView_Click takes the picked date, runs the shared filter control and reads the chosen
 * employees from Session. In mode 0 it runs a per-employee procedure with the checked IO kinds and
 * shifts; in mode 1 it queries the provider by time window, devices and employees and copies names
 * onto the rows. It then sorts the rows by the filter's order setting and binds them to one of two
 * RDLC local reports.
 */
namespace SeldaFen
{
    using Common;
    using Core;
    using Microsoft.Reporting.WebForms;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Vars;
    using ZalroRio.Web.UI.Controls;
    using Button = System.Web.UI.WebControls.Button;
    using TextBox = System.Web.UI.WebControls.TextBox;

    public class frmTradoddarYekRozKhas : Page
    {
        /// <summary>
        /// One provider per page instance; it supplies the parameter file, shift and channel lists,
        /// the mode 1 query and the report footer text.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
        protected Button btnIoKind;
        protected ImageButton btnBack;
        protected Button btnSelectDevice;
        protected Button btnShift;
        protected Button btnView;
        protected CheckBoxList chlbDevice;
        protected CheckBoxList chlbShift;
        protected CheckBoxList chlIoKind;
        protected SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected HtmlInputCheckBox chboxSelectAll;
        protected DatePicker DatePicker1;
        protected HiddenField hdCountGroups;
        protected HiddenField hdFiterShowType;
        protected HiddenField hdRepID;
        protected Label lbl1;
        protected Label lbl2;
        protected Label lbl3;
        protected Label lbl4;
        protected Label lbl5;
        protected Panel panDevice;
        protected Panel panIoKind;
        protected Panel panItems;
        protected Panel panReport;
        protected Panel panShift;
        protected ReportViewer ReportViewer1;
        protected ScriptManager myScriptManager;
        protected RadioButtonList rblSelectItem;
        protected HtmlTableCell tdCheckedAllShift;
        protected TextBox txtETime;
        protected TextBox txtSTime;
        protected SeldaFen.UserControls.UcFilterMain UcReportFilterMain1;
        protected SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        /// <summary>
        /// Device numbers in the same order as the chlbDevice items. Slot 0 is 0 for the extra
        /// first item added in Page_Load. Page fields do not survive a postback, so the array is
        /// kept in ViewState.
        /// </summary>
        private int[] local_Channel;
        /// <summary>
        /// Shift numbers in the same order as the chlbShift items: the database shifts first, then
        /// 50, 51 and 52. Click handlers use an item's position to look up its number here.
        /// </summary>
        private int[] local_Shift;

        /// <summary>
        /// Flips the IO-kind panel and hides the other two. Together with the matching handlers,
        /// this keeps at most one filter panel open.
        /// </summary>
        protected void btnIoKind_Click(object sender, EventArgs e)
        {
            this.panIoKind.Visible = !this.panIoKind.Visible;
            this.panDevice.Visible = false;
            this.panShift.Visible = false;
        }

        protected void btnSelectDevice_Click(object sender, EventArgs e)
        {
            this.panDevice.Visible = !this.panDevice.Visible;
            this.panShift.Visible = false;
            this.panIoKind.Visible = false;
        }

        /// <summary>
        /// The select-all cell for shifts is shown exactly when the shift panel is shown.
        /// </summary>
        protected void btnShift_Click(object sender, EventArgs e)
        {
            this.panShift.Visible = !this.panShift.Visible;
            this.panIoKind.Visible = false;
            this.panDevice.Visible = false;
            this.tdCheckedAllShift.Visible = this.panShift.Visible;
        }

        /// <summary>
        /// Collects the employees, builds the row list for the selected mode and binds it to the
        /// report. Each path that ends with a message instead of a report sets hdFiterShowType to
        /// "1"; the report path leaves it at "0".
        /// </summary>
        protected void btnView_Click(object sender, EventArgs e)
        {
            // Form name that Page_Load stored on the first request; it is passed to
            // GetRepSubFooter for the footer text.
            string str = (string) base.ViewState["UserAccessFormName"];
            this.hdFiterShowType.Value = "0";
            this.panReport.Visible = false;
            // SetDate takes this by ref and writes the section value that StartProcedure later
            // receives.
            int pSection = 0;
            Core.PARMFILE parmfileDate = this._stProvider.useParmfileDate();
            // Needs a picked date: reading .Value on an empty nullable throws
            // InvalidOperationException.
            DateTime time = this.DatePicker1.SelectedDateTime.Value;
            // OLE Automation date: whole days form the integer part and the time of day the
            // fraction, so 6 pm adds 0.75. The picker defaults to midnight, which gives a whole
            // number.
            double attDate = time.ToOADate();
            // The start of the range comes from the parameter file's START_DAY and the chosen day.
            // The end of the range is the chosen day itself.
            double dateStart = csFunctions.SetDate(ref pSection, parmfileDate.START_DAY.Value, attDate);
            double endDtime = attDate;
            bool pShowTime = true;
            // Session["Employees"] is read right after this call. If that entry is not a
            // List<EMPLOYEE>, the cast throws InvalidCastException.
            this.UcReportFilterMain1.btnMain_Click(null, null, dateStart, endDtime, pShowTime);
            List<Core.EMPLOYEE> list = (List<Core.EMPLOYEE>) base.Session["Employees"];
            // With no employee selected, the page shows a message and builds no report.
            if (list.Count == 0)
            {
                this.hdFiterShowType.Value = "1";
                this.UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
            }
            else
            {
                // The lists below are accumulators passed by ref into StartProcedure. Mode 0 reads
                // only lstTradodDarYekRozKhas afterwards, and mode 1 replaces
                // lstTradoddaryekRozeKhas2 with the query result.
                Core.ReportKarkardRozaneh reportKarkardRozaneh = new Core.ReportKarkardRozaneh();
                List<Core.TabTrafic> lstTabTrafic = new List<Core.TabTrafic>();
                List<GlobalVars> lstGlobals = new List<GlobalVars>();
                List<Core.AbsentPresent> lstAbsentPresent = new List<Core.AbsentPresent>();
                DayList tDayList = new DayList();
                List<Core.AbsentPersonnel> lstAbsentPersonnel = new List<Core.AbsentPersonnel>();
                List<Core.TradodDarYekRozKhas> lstTradodDarYekRozKhas = new List<Core.TradodDarYekRozKhas>();
                List<Core.TradoddaryekRozeKhas2> lstTradoddaryekRozeKhas2 = new List<Core.TradoddaryekRozeKhas2>();
                List<Core.HozorKhales> lstHozorKhales = new List<Core.HozorKhales>();
                int pLogToFile = 0;
                // Comma lists seeded with -1 so they are never empty. For example, employees 7 and
                // 12 give "-1,7,12". str3 collects device numbers in the same way in mode 1.
                string str2 = "-1";
                string str3 = "-1";
                foreach (Core.EMPLOYEE employee2 in list)
                {
                    str2 = str2 + "," + employee2.EMP_NO.ToString();
                }
                // Text value for the SectionToSection report parameter; it is set again below from
                // the filter control.
                string str4 = "false";
                int count = list.Count;
                // Fixed option values passed unchanged to every StartProcedure call.
                int shiftFlag = 0;
                int channelFlag = 0;
                int startOption = 0;
                int endOption = 5;
                if (count > 0)
                {
                    if (this.rblSelectItem.SelectedIndex == 0)
                    {
                        int index;
                        // Entry i is true when the i-th IO-kind checkbox is checked, so the flags
                        // line up with the checkbox positions.
                        bool[] selectedIoKind = new bool[7];
                        // Holds the shift number at each checked position and 0 at unchecked ones.
                        // For example, shifts [3,5,50] with only the second item checked give
                        // [0,5,0,...].
                        int[] numArray2 = new int[500];
                        for (index = 0; index <= (this.chlIoKind.Items.Count - 1); index++)
                        {
                            if (this.chlIoKind.Items[index].Selected)
                            {
                                selectedIoKind[index] = true;
                            }
                        }
                        for (index = 0; index <= (this.chlbShift.Items.Count - 1); index++)
                        {
                            if (this.chlbShift.Items[index].Selected)
                            {
                                // local_Shift was restored from ViewState in Page_Load, so its
                                // positions match the chlbShift items.
                                numArray2[index] = local_Shift[index];
                            }
                        }
                        reportKarkardRozaneh.SelectedIoKind = selectedIoKind;
                        reportKarkardRozaneh.SelectedShifts = numArray2;
                        // Each call adds one employee's results to the shared ref lists. The
                        // progress text is overwritten on each pass, so after the loop it reads
                        // count/count, e.g. "3/3".
                        for (index = 0; index <= (list.Count - 1); index++)
                        {
                            reportKarkardRozaneh.StartProcedure(dateStart, endDtime, pSection, list[index], ref lstTabTrafic, ref lstGlobals, ref lstAbsentPresent, ref tDayList, ref channelFlag, parmfileDate, shiftFlag, startOption, ref lstAbsentPersonnel, ref lstTradodDarYekRozKhas, ref lstHozorKhales, pLogToFile, endOption);
                            this.UcMessageBox1.Text = (index + 1).ToString() + "/" + count.ToString();
                        }
                    }
                    else
                    {
                        int num3;
                        // Each checked device adds its number; the first item adds 0. For example,
                        // that item plus device 4 gives "-1,0,4".
                        for (num3 = 0; num3 <= (this.chlbDevice.Items.Count - 1); num3++)
                        {
                            if (this.chlbDevice.Items[num3].Selected)
                            {
                                str3 = str3 + "," + (local_Channel[num3]).ToString();
                            }
                        }
                        // Colons are stripped from the times, so "08:30" becomes "0830".
                        string str5 = this.txtSTime.Text.Replace(":", "");
                        string str6 = this.txtETime.Text.Replace(":", "");
                        // attDate.ToString() formats the OA date as text using the current
                        // culture.
                        lstTradoddaryekRozeKhas2 = this._stProvider.getListTradoddaryekRozeKhas2(str5, str6, attDate.ToString(), str3, str2);
                        // For each employee, fills Family, Name and Pers_No on every returned row
                        // with the same EMP_NO. Rows that match no employee keep the values the
                        // query gave.
                        foreach (Core.EMPLOYEE employee3 in list)
                        {
                            // Local copy captured by the delegates below, so each delegate sees
                            // the employee of the current pass.
                            Core.EMPLOYEE item_AllEmployee = employee3;
                            IEnumerable<Core.TradoddaryekRozeKhas2> enumerable = lstTradoddaryekRozeKhas2.Where<Core.TradoddaryekRozeKhas2>(delegate (Core.TradoddaryekRozeKhas2 c) {
                                return c.EMP_NO == item_AllEmployee.EMP_NO;
                            }).ToList<Core.TradoddaryekRozeKhas2>();
                            Action<Core.TradoddaryekRozeKhas2> action = delegate (Core.TradoddaryekRozeKhas2 c) {
                                c.Family = item_AllEmployee.FAMILY;
                            };
                            foreach (Core.TradoddaryekRozeKhas2 tradoddaryekRozeKhas  in enumerable)
                            {
                                action(tradoddaryekRozeKhas);
                            }
                            IEnumerable<Core.TradoddaryekRozeKhas2> enumerable2 = lstTradoddaryekRozeKhas2.Where<Core.TradoddaryekRozeKhas2>(delegate (Core.TradoddaryekRozeKhas2 c) {
                                return c.EMP_NO == item_AllEmployee.EMP_NO;
                            }).ToList<Core.TradoddaryekRozeKhas2>();
                            action = delegate (Core.TradoddaryekRozeKhas2 c) {
                                c.Name = item_AllEmployee.NAME;
                            };
                            foreach (Core.TradoddaryekRozeKhas2 tradoddaryekRozeKhas in enumerable2)
                            {
                                action(tradoddaryekRozeKhas);
                            }
                            IEnumerable<Core.TradoddaryekRozeKhas2> enumerable3 = lstTradoddaryekRozeKhas2.Where<Core.TradoddaryekRozeKhas2>(delegate (Core.TradoddaryekRozeKhas2 c) {
                                return c.EMP_NO == item_AllEmployee.EMP_NO;
                            }).ToList<Core.TradoddaryekRozeKhas2>();
                            action = delegate (Core.TradoddaryekRozeKhas2 c) {
                                // PERS_NO is nullable; for an employee without one, .Value throws
                                // InvalidOperationException.
                                double? pERS_NO = item_AllEmployee.PERS_NO;
                                c.Pers_No = pERS_NO.Value;
                            };
                            foreach (Core.TradoddaryekRozeKhas2 tradoddaryekRozeKhas in enumerable3)
                            {
                                action(tradoddaryekRozeKhas);
                            }
                        }
                    }
                    // Only a null list leads to the message. An empty list passes, so the report
                    // is shown with no rows.
                    if (((lstTradodDarYekRozKhas != null) && (this.rblSelectItem.SelectedIndex == 0)) || ((lstTradoddaryekRozeKhas2 != null) && (this.rblSelectItem.SelectedIndex == 1)))
                    {
                        ReportDataSource dataSource;
                        ReportParameter parameter;
                        ReportParameter parameter2;
                        ReportParameter parameter3;
                        ReportParameter parameter4;
                        ReportParameter parameter5;
                        ReportParameter parameter6;
                        ReportParameter parameter7;
                        // The parameter text is "false" when the filter reports section-to-section
                        // and "true" otherwise.
                        if (this.UcReportFilterMain1.IsSectionToSection())
                        {
                            str4 = "false";
                        }
                        else
                        {
                            str4 = "true";
                        }
                        // Reset clears the earlier report definition and data sources before the
                        // new data source is added. This keeps a repeated view from stacking
                        // sources.
                        this.ReportViewer1.Reset();
                        if (this.rblSelectItem.SelectedIndex == 0)
                        {
                            dataSource = new ReportDataSource();
                            // The default order is by employee number. RoprtOrder 0, 1 and 2 pick
                            // employee number, family then name, or personnel number. In
                            // section-to-section mode, section number sorts first. Any other order
                            // value keeps the default.
                            IOrderedEnumerable<Core.TradodDarYekRozKhas> source = lstTradodDarYekRozKhas.OrderBy<Core.TradodDarYekRozKhas, double?>(x => x.Emp_No);
                            if (this.UcReportFilterMain1.IsSectionToSection())
                            {
                                if (this.UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    source = lstTradodDarYekRozKhas.OrderBy<Core.TradodDarYekRozKhas, double?>(xResult => xResult.Sec_No).ThenBy<Core.TradodDarYekRozKhas, double?>(xResult => xResult.Emp_No);
                                }
                                else if (this.UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    source = lstTradodDarYekRozKhas.OrderBy<Core.TradodDarYekRozKhas, double?>(xResult => xResult.Sec_No).ThenBy<Core.TradodDarYekRozKhas, string>(xResult => xResult.Family).ThenBy<Core.TradodDarYekRozKhas, string>(xResult => xResult.Name);
                                }
                                else if (this.UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    source = lstTradodDarYekRozKhas.OrderBy<Core.TradodDarYekRozKhas, double?>(xResult => xResult.Sec_No).ThenBy<Core.TradodDarYekRozKhas, double>(xResult => xResult.Pers_No);
                                }
                            }
                            else if (this.UcReportFilterMain1.RoprtOrder() == 0)
                            {
                                source = from xResult in lstTradodDarYekRozKhas
                                    orderby xResult.Emp_No
                                    select xResult;
                            }
                            else if (this.UcReportFilterMain1.RoprtOrder() == 1)
                            {
                                source = from xResult in lstTradodDarYekRozKhas
                                    orderby xResult.Family, xResult.Name
                                    select xResult;
                            }
                            else if (this.UcReportFilterMain1.RoprtOrder() == 2)
                            {
                                source = from xResult in lstTradodDarYekRozKhas
                                    orderby xResult.Pers_No
                                    select xResult;
                            }
                            dataSource.Value = source.ToList<Core.TradodDarYekRozKhas>();
                            // The data source name must match the dataset name in the RDLC, or the
                            // report cannot find its rows.
                            dataSource.Name = "TradodDarYekRozKhas";
                        }
                        else
                        {
                            dataSource = new ReportDataSource();
                            // Same ordering rules as mode 0, applied to the mode 1 rows.
                            IOrderedEnumerable<Core.TradoddaryekRozeKhas2> enumerable4 = lstTradoddaryekRozeKhas2.OrderBy<Core.TradoddaryekRozeKhas2, double>(x => x.EMP_NO);
                            if (this.UcReportFilterMain1.IsSectionToSection())
                            {
                                if (this.UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    enumerable4 = lstTradoddaryekRozeKhas2.OrderBy<Core.TradoddaryekRozeKhas2, double>(xResult => xResult.SEC_NO).ThenBy<Core.TradoddaryekRozeKhas2, double>(xResult => xResult.EMP_NO);
                                }
                                else if (this.UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    enumerable4 = lstTradoddaryekRozeKhas2.OrderBy<Core.TradoddaryekRozeKhas2, double>(xResult => xResult.SEC_NO).ThenBy<Core.TradoddaryekRozeKhas2, string>(xResult => xResult.Family).ThenBy<Core.TradoddaryekRozeKhas2, string>(xResult => xResult.Name);
                                }
                                else if (this.UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    enumerable4 = lstTradoddaryekRozeKhas2.OrderBy<Core.TradoddaryekRozeKhas2, double>(xResult => xResult.SEC_NO).ThenBy<Core.TradoddaryekRozeKhas2, double>(xResult => xResult.Pers_No);
                                }
                            }
                            else if (this.UcReportFilterMain1.RoprtOrder() == 0)
                            {
                                enumerable4 = from xResult in lstTradoddaryekRozeKhas2
                                    orderby xResult.EMP_NO
                                    select xResult;
                            }
                            else if (this.UcReportFilterMain1.RoprtOrder() == 1)
                            {
                                enumerable4 = from xResult in lstTradoddaryekRozeKhas2
                                    orderby xResult.Family, xResult.Name
                                    select xResult;
                            }
                            else if (this.UcReportFilterMain1.RoprtOrder() == 2)
                            {
                                enumerable4 = from xResult in lstTradoddaryekRozeKhas2
                                    orderby xResult.Pers_No
                                    select xResult;
                            }
                            dataSource.Value = enumerable4.ToList<Core.TradoddaryekRozeKhas2>();
                            dataSource.Name = "TradoddaryekRozeKhas2";
                        }
                        this.ReportViewer1.LocalReport.DataSources.Add(dataSource);
                        if (this.rblSelectItem.SelectedIndex == 0)
                        {
                            // The mode 0 report gets three Tat parameters; each falls back to a
                            // fixed label when the general setting is an empty string.
                            this.ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintTradodDarYekRozKhas.rdlc";
                            parameter = new ReportParameter("prm_Tat1", Core.GeneralClass.Tat1 == "" ? "تعطیل" : Core.GeneralClass.Tat1);
                            parameter2 = new ReportParameter("prm_Tat2", Core.GeneralClass.Tat2 == "" ? "تعطیل" : Core.GeneralClass.Tat2);
                            parameter3 = new ReportParameter("prm_Tat3", Core.GeneralClass.Tat3 == "" ? "تعطیل" : Core.GeneralClass.Tat3);
                            parameter4 = new ReportParameter("SectionToSection", str4);
                            parameter5 = new ReportParameter("RepTitleSeldaFen", Core.PelbeLixProperties.RepTitleSeldaFen);
                            // The subtitle adds the Persian form of the chosen day to fixed text.
                            parameter6 = new ReportParameter("RepSubTitle", new StringBuilder().Append("تردد پرسنل در تاریخ ").Append(csFunctions.GetPersianDatedouble(attDate, true)).ToString());
                            parameter7 = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parameter8 = new ReportParameter("RepSubFooter", this._stProvider.GetRepSubFooter(str));
                            this.ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parameter4, parameter, parameter2, parameter3, parameter5, parameter6, parameter7, parameter8 });
                            this.ReportViewer1.LocalReport.Refresh();
                            this.panReport.Visible = true;
                        }
                        else
                        {
                            // The mode 1 report uses its own RDLC and takes no Tat parameters.
                            this.ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintTradodDarYekRozKhas2.rdlc";
                            parameter = new ReportParameter("SectionToSection", str4);
                            parameter2 = new ReportParameter("RepTitleSeldaFen", Core.PelbeLixProperties.RepTitleSeldaFen);
                            parameter3 = new ReportParameter("RepSubTitle", new StringBuilder().Append("تردد پرسنل در تاریخ ").Append(csFunctions.GetPersianDatedouble(attDate, true)).ToString());
                            parameter4 = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            parameter5 = new ReportParameter("RepSubFooter", this._stProvider.GetRepSubFooter(str));
                            this.ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parameter, parameter2, parameter3, parameter4, parameter5 });
                            this.ReportViewer1.LocalReport.Refresh();
                            this.panReport.Visible = true;
                        }
                    }
                    else
                    {
                        // Reached when the list for the selected mode is null.
                        this.hdFiterShowType.Value = "1";
                        this.UcMessageBox1.Text = "اطلاعات وجود ندارد";
                    }
                }
                else
                {
                    this.hdFiterShowType.Value = "1";
                    this.UcMessageBox1.Text = "شماره کارت پیدا نشد";
                }
            }
        }

        /// <summary>
        /// On the first request, sets the access form name and the default date and fills both
        /// checklists with every item checked. On postbacks, restores only the number arrays.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!base.IsPostBack)
            {
                this.tdCheckedAllShift.Visible = false;
                // The form name is kept in ViewState for the footer lookup and in Session as
                // FormID.
                this.CheckUserAccess1.FormName = "acN110";
                base.ViewState.Add("UserAccessFormName", this.CheckUserAccess1.FormName);
                base.Session.Add("FormID", this.CheckUserAccess1.FormName);
                this.hdFiterShowType.Value = "1";
                // Defaults to today at midnight, which gives a whole-number OA date in
                // btnView_Click.
                this.DatePicker1.SelectedDateTime = new DateTime?(DateTime.Now.Date);
                List<Core.SHIFT> list = new List<Core.SHIFT>();
                list = this._stProvider.GetShiftAllData();
                // Three extra slots hold the shifts 50–52 appended after the database shifts.
                local_Shift = new int[list.Count + 3];
                int num = 0;
                foreach (Core.SHIFT shift in list)
                {
                    // A blank title is replaced by a label built from the shift number.
                    if (!string.IsNullOrEmpty(shift.TITLE.Trim()))
                    {
                        // The title is HTML-encoded before it is added as item text.
                        this.chlbShift.Items.Add(HttpUtility.HtmlEncode(shift.TITLE));
                    }
                    else
                    {
                        this.chlbShift.Items.Add("شیفت " + shift.SHIFT_NO.ToString());
                    }
                    // num tracks the item just added, so its checkbox position and local_Shift
                    // slot stay in step.
                    this.chlbShift.Items[num].Selected = true;
                    local_Shift[num] = shift.SHIFT_NO;
                    num++;
                }
                // Counts only the database shifts, not the three appended ones.
                this.hdCountGroups.Value = list.Count.ToString();
                // Appends shifts 50, 51 and 52 after the database shifts, each checked, continuing
                // the same position counter.
                for (int i = 50; i <= 52; i++)
                {
                    this.chlbShift.Items.Add("شیفت تعطیل " + i.ToString());
                    this.chlbShift.Items[num].Selected = true;
                    local_Shift[num] = i;
                    num++;
                }
                List<Core.CHANNEL> list2 = new List<Core.CHANNEL>();
                // Channels are fetched for the lowercased session user name. A missing UserName
                // entry makes ToString() throw NullReferenceException.
                list2 = this._stProvider.CHANNEL_GetAll(base.Session["UserName"].ToString().ToLower());
                // One extra slot for the first item, which maps to device number 0.
                local_Channel = new int[list2.Count + 1];
                this.chlbDevice.Items.Add("دستگاه نامشخص");
                this.chlbDevice.Items[0].Selected = true;
                local_Channel[0] = 0;
                num = 1;
                foreach (Core.CHANNEL channel in list2)
                {
                    this.chlbDevice.Items.Add("دستگاه " + channel.DEVICENUM.ToString());
                    this.chlbDevice.Items[num].Selected = true;
                    local_Channel[num] = channel.DEVICENUM;
                    num++;
                }
                // Saved so that postback handlers can map checkbox positions back to shift and
                // device numbers.
                base.ViewState["local_Shift"] = local_Shift;
                base.ViewState["local_Channel"] = local_Channel;
            }
            else
            {
                local_Shift = (int[]) base.ViewState["local_Shift"];
                local_Channel = (int[]) base.ViewState["local_Channel"];
            }
        }

        /// <summary>
        /// Mode 1 enables the time boxes and the device filter and disables the shift and IO-kind
        /// buttons; mode 0 does the reverse. Both close every filter panel.
        /// </summary>
        protected void rblSelectItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rblSelectItem.SelectedIndex == 1)
            {
                this.lbl2.Visible = true;
                this.lbl3.Visible = true;
                this.txtSTime.Enabled = true;
                this.txtETime.Enabled = true;
                this.btnSelectDevice.Enabled = true;
                this.btnShift.Enabled = false;
                this.btnIoKind.Enabled = false;
                this.panIoKind.Visible = false;
                this.panDevice.Visible = false;
                this.panShift.Visible = false;
                this.tdCheckedAllShift.Visible = false;
            }
            else
            {
                this.tdCheckedAllShift.Visible = false;
                this.lbl2.Visible = false;
                this.lbl3.Visible = false;
                this.txtSTime.Enabled = false;
                this.txtETime.Enabled = false;
                this.btnSelectDevice.Enabled = false;
                this.btnShift.Enabled = true;
                this.btnIoKind.Enabled = true;
                this.panIoKind.Visible = false;
                this.panDevice.Visible = false;
                this.panShift.Visible = false;
            }
        }
    }
}
