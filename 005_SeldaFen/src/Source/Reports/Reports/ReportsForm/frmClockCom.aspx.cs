/*
 * Builds a communication-log report when the report button is clicked. It loads every log row from
 * CoreProvider, narrows the rows by whichever date, time, device-number and gate-number bounds
 * were entered, and sorts them. It then reads a list of column switches from GetXrepLogCom. For
 * each row it writes only the enabled fields, through reflection, into consecutively numbered
 * ColumnN string properties of a Log_ComReport. The finished list is bound as the Log_ComReport
 * data source of a local RDLC report shown in ReportViewer1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Reflection;
using Microsoft.Reporting.WebForms;
using Core;
namespace SeldaFen.ReportsForm
{
    public class frmClockCom : System.Web.UI.Page
    {
        /// <summary>
        /// Server-control fields that ASP.NET binds to the controls with the same IDs in the page
        /// markup.
        /// </summary>
        protected ScriptManager myScriptManager;
        protected Label lblheader;
        protected DropDownList drpOrder;
        protected DropDownList drpFilterType;
        protected ZalroRio.Web.UI.Controls.DatePicker DateStartt;
        protected ZalroRio.Web.UI.Controls.DatePicker DateEnd;
        protected TextBox txtTimeStart;
        protected TextBox txtTimeEnd;
        protected CheckBoxList chkDeviceKind;
        protected TextBox txtFromNumber;
        protected TextBox txtToNumber;
        protected CheckBoxList chkVersion;
        protected TextBox txtGateNumberFrom;
        protected TextBox txtGateNumberTo;
        protected Button btnReport;
        protected ReportViewer ReportViewer1;

        /// <summary>
        /// A single provider per page instance. It supplies the log rows, the column switches and
        /// the per-device channel lookup used by the gate filters.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
       
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Filters, sorts and reshapes the log rows, then hands them to the report viewer. All
        /// filtering is done in memory on the full list returned by GetLogCom.
        /// </summary>
        protected void btnReport_Click(object sender, System.EventArgs e)
        {
            List<Log_Comm> st = _stProvider.GetLogCom();
            // Both variables are shared by every range filter. Each Where is materialised with
            // ToList at once, so its lambda reads the bound before the next TryParse overwrites
            // it.
            short _From, _To;
            // Only the date parts are compared, so both date bounds take in the whole day.
            if (DateStartt.SelectedDateTime.HasValue) st = st.Where(c => c.LogDate.Date >= DateStartt.SelectedDateTime.Value.Date).ToList();
            if (DateEnd.SelectedDateTime.HasValue) st = st.Where(c => c.LogDate.Date <= DateEnd.SelectedDateTime.Value.Date).ToList();
            // Colons are stripped before parsing, so "08:30" becomes 830 and is compared with
            // LogTime as a plain number. "12:34:56" becomes 123456, which overflows short, so
            // TryParse fails and no start-time filter is applied.
            if (short.TryParse(txtTimeStart.Text.Replace(":", ""), out _From)) st = st.Where(c => c.LogTime >= _From).ToList();
            if (short.TryParse(txtTimeEnd.Text.Replace(":", ""), out _To)) st = st.Where(c => c.LogTime <= _To).ToList();
            // Blank or non-numeric text makes TryParse fail, and that bound is simply skipped.
            if (short.TryParse(txtFromNumber.Text, out _From)) st = st.Where(c => c.DeviceNo >= _From).ToList();
            if (short.TryParse(txtToNumber.Text, out _To)) st = st.Where(c => c.DeviceNo <= _To).ToList();
            // The channel row is looked up once per record. When it is missing, ?. yields null,
            // the lifted comparison is false, and the record is dropped.
            if (short.TryParse(txtGateNumberFrom.Text, out _From)) st = st.Where(c => _stProvider.CHANNEL_GetOneRow(c.DeviceNo)?.GateID >= _From).ToList();
            if (short.TryParse(txtGateNumberTo.Text, out _To)) st = st.Where(c => _stProvider.CHANNEL_GetOneRow(c.DeviceNo)?.GateID <= _To).ToList();
            // The value "1" sorts by device number. Any other value sorts by date and then by
            // time.
            st = drpOrder.SelectedValue == "1" ? st.OrderBy(c => c.DeviceNo).ToList() : st.OrderBy(c => c.LogDate).ThenBy(c => c.LogTime).ToList();
            // The switches are read once and apply to every row. Entries 0 through 14 are indexed
            // directly, so the list must hold at least 15 items, or an ArgumentOutOfRangeException
            // is thrown.
            List<VwXrep> vw = _stProvider.GetXrepLogCom();
            // This prefix plus startIndex gives the Log_ComReport property name, such as Column1.
            String Str = "Column";
            String NewStr = "";
            List<Log_ComReport> l = new List<Log_ComReport>();
            // A 1-based running row number, counted after filtering and sorting, so it follows the
            // displayed order.
            int recCount = 1;
            // تعیین اینکه کدام قسمت باید گزارش گیری شود
            foreach (Log_Comm c in st)
            {
                // A fresh report row per log record; any column that is never set stays at its
                // default.
                Log_ComReport Lcom = new Log_ComReport();
                // This counts only the enabled columns, so those columns fill Column1, Column2 and
                // so on without gaps. For example, with switch 0 off and switches 1 and 2 on, the
                // date goes to Column1 and the time to Column2.
                int startIndex = 1;
                // A switch is enabled only when XReps_Active is exactly 1. A null or any other
                // value skips the field and does not use up a column number.
                if (vw[0].XReps_Active != null)
                {
                    if (vw[0].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        // The lookup is by exact public instance property name. If Log_ComReport
                        // has no such property, or it is read-only, the value is silently dropped.
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            propertyInfo1.SetValue(Lcom, recCount.ToString(), null);

                        }
                        // The index advances even when no property was written, so later fields
                        // keep their column positions.
                        startIndex++;
                    }
                }
                if (vw[1].XReps_Active != null)
                {
                    if (vw[1].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            // The log date is formatted by Common.csFunctions.GetPersianDate with
                            // its flag set to true.
                            propertyInfo1.SetValue(Lcom, Common.csFunctions.GetPersianDate(c.LogDate, true), null);
                        }
                        startIndex++;
                    }
                }
                if (vw[2].XReps_Active != null)
                {
                    if (vw[2].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            // LogTime is turned back into display text by IntToTimeString.
                            propertyInfo1.SetValue(Lcom, SeldaFen.Class.MyExtentions.IntToTimeString(c.LogTime), null);
                        }
                        startIndex++;
                    }
                }
                if (vw[3].XReps_Active != null)
                {
                    if (vw[3].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            // The access type goes through Core.StringCoding.ConvertXorToString
                            // before it is stored.
                            propertyInfo1.SetValue(Lcom, Core.StringCoding.ConvertXorToString((c.AccessType)), null);
                        }
                        startIndex++;
                    }
                }
                if (vw[4].XReps_Active != null)
                {
                    if (vw[4].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            // Stores the device number as text.
                            propertyInfo1.SetValue(Lcom, c.DeviceNo.ToString(), null);
                        }
                        startIndex++;
                    }
                }
                if (vw[5].XReps_Active != null)
                {
                    if (vw[5].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            propertyInfo1.SetValue(Lcom, c.DeviceNo.ToString(), null);
                        }
                        startIndex++;
                    }
                }
                if (vw[6].XReps_Active != null)
                {
                    if (vw[6].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            // The user name is converted to a string and then passed through
                            // ConvertXorToString, like the other coded fields.
                            propertyInfo1.SetValue(Lcom, Core.StringCoding.ConvertXorToString(c.UserName.ToString()), null);
                        }
                        startIndex++;
                    }
                }
                if (vw[7].XReps_Active != null)
                {
                    if (vw[7].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            // The success value is first turned into text with ToString and only
                            // then converted.
                            propertyInfo1.SetValue(Lcom, Core.StringCoding.ConvertXorToString((c.SuccessFul.ToString())), null);
                        }
                        startIndex++;
                    }
                }
                if (vw[8].XReps_Active != null)
                {
                    if (vw[8].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            propertyInfo1.SetValue(Lcom, Core.StringCoding.ConvertXorToString(c.Description.ToString()), null);
                        }
                        startIndex++;
                    }
                }
                if (vw[9].XReps_Active != null)
                {
                    if (vw[9].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            propertyInfo1.SetValue(Lcom, Core.StringCoding.ConvertXorToString(c.ChannelType.ToString()), null);
                        }
                        startIndex++;
                    }
                }
                if (vw[10].XReps_Active != null)
                {
                    if (vw[10].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            propertyInfo1.SetValue(Lcom, Core.StringCoding.ConvertXorToString(c.DeviceType.ToString()), null);
                        }
                        startIndex++;
                    }
                }
                if (vw[11].XReps_Active != null)
                {
                    if (vw[11].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            propertyInfo1.SetValue(Lcom, Core.StringCoding.ConvertXorToString(c.FrameLength.ToString()), null);
                        }
                        startIndex++;
                    }
                }
                if (vw[12].XReps_Active != null)
                {
                    if (vw[12].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            propertyInfo1.SetValue(Lcom, Core.StringCoding.ConvertXorToString(c.Link_Status.ToString()), null);
                        }
                        startIndex++;
                    }
                }
                if (vw[13].XReps_Active != null)
                {
                    if (vw[13].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            propertyInfo1.SetValue(Lcom, Core.StringCoding.ConvertXorToString(c.LinkErrorNo.ToString()), null);
                        }
                        startIndex++;
                    }
                }
                if (vw[14].XReps_Active != null)
                {
                    if (vw[14].XReps_Active == 1)
                    {
                        NewStr = Str + startIndex;
                        PropertyInfo propertyInfo1 = Lcom.GetType().GetProperty(NewStr, BindingFlags.Public | BindingFlags.Instance);
                        if (propertyInfo1 != null && propertyInfo1.CanWrite)
                        {
                            // When PrgVersion is null the column stays unset, but startIndex still
                            // advances below.
                            if (c.PrgVersion != null)
                            {
                                // The version text is passed through PasswordUtil.EncryptPassword
                                // with a fixed key argument and 20 before it is shown.
                                propertyInfo1.SetValue(Lcom, SeldaFen.Class.PasswordUtil.EncryptPassword((c.PrgVersion).ToString(), "ENCRYPTION_KEY_PLACEHOLDER", 20), null);
                            }
                        }
                        startIndex++;
                    }
                }
                // The row is added even when no switch is enabled, in which case all of its
                // columns are empty.
                l.Add(Lcom);

                // The row number advances once per record, after all columns have been filled.
                recCount++;
            }

            // آماده کردن اطلاعات جهت نمایش
            ReportDataSource rds = new ReportDataSource();
            // The ReportViewer rule is that this name must match the dataset name defined in the
            // RDLC file, or the report finds no data.
            rds.Name = "Log_ComReport";
            rds.Value = l;
            // The path is relative to the application's root folder.
            ReportViewer1.LocalReport.ReportPath = "Reports\\repGetLogCom.rdlc";
            ReportViewer1.LocalReport.DataSources.Add(rds);
            // Refresh makes the viewer re-render with the data source just added.
            ReportViewer1.LocalReport.Refresh();
        }
    }
}
