/*
 * Runs a page for entering a duty record for an employee whose id arrives in the EmpID query
 * string, and saving it through CoreProvider. On the first load it binds the duty types and loads
 * the employee. The employee is used only if IsEmpAccessible finds them in the session's sections,
 * and btnOk_Click and Save both repeat that check. btnOk_Click validates the input, asks for
 * confirmation through UcConfirm1 when time-card entries exist in the range, and otherwise calls
 * Save. A client callback pair computes the day count between two typed dates.
 */
#region

using System;
using System.Collections.Generic;
using Common;
using Core;
using Telerik.Web.UI;
using SeldaFen.Class;

#endregion

namespace SeldaFen
{
    public partial class DutyIns : System.Web.UI.Page, System.Web.UI.ICallbackEventHandler
    {
        /// <summary>
        /// Each page instance has its own provider, and every employee search, insert and log write
        /// on this page goes through it.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();

        /// <summary>
        /// Holds the current callback argument from RaiseCallbackEvent until GetCallbackResult
        /// reads it in the same request.
        /// </summary>
        protected string returnValue;

        protected void Page_Load(object sender, EventArgs e)
        {
            #region asa

            // Get a ClientScriptManager reference from the Page class.
            System.Web.UI.ClientScriptManager cs = Page.ClientScript;

            // Build the JavaScript function that will perform the callback.
            string cbReference = cs.GetCallbackEventReference(this, "arg", "ReceiveServerData", "null");
            // Registers a client function named CallServer that sends a date pair to this page and
            // passes the reply to ReceiveServerData.
            string callbackScript = "function CallServer(arg) {" + cbReference + "; }";

            // Register the callback JavaScript function in the Page.
            cs.RegisterClientScriptBlock(
                this.GetType(),
                "CallServer",
                callbackScript, true);
            #endregion

            // The drop-down and the employee are loaded only on the first request. Postbacks keep
            // the control values that the page already holds.
            if (!IsPostBack)
            {
                drpDutyType.DataSource = _stProvider.GetDutyType(true);
                drpDutyType.DataValueField = "CARD_NO";
                drpDutyType.DataTextField = "TITLE";
                drpDutyType.DataBind();

                InitForm();
            }
        }

        private void InitForm()
        {
            // The employee id is copied from the query string into hdEmp_No. Save and btnOk_Click
            // later use that hidden value, not the query string.
            hdEmp_No.Value= Request.QueryString["EmpID"];
           // An id that is not numeric, or that is outside the user's sections, leaves every field
           // empty and shows no message.
           if (hdEmp_No.Value != "" && IsEmpAccessible(hdEmp_No.Value))
            {
                EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));


                if (emp == null)
                {
                    lblMsg.Text = "شماره پیدا نشد";
                    txtPersNo.Text = "";
                    return;
                }
                lblMsg.Text = "";
                // An inactive employee is still displayed with a warning and hdIsActive set to
                // "1", and btnOk stays enabled. Only the callback refuses to work for that
                // employee.
                if (!emp.SYS_ACTIVE)
                {
                    lblMsg.Text = "این کاربر غیر فعال است";
                    hdIsActive.Value = "1";
                }
                else
                {
                    lblMsg.Text = "";
                    hdIsActive.Value = "0";
                }
                // The name label shows PERS_NO in brackets, while the text box gets EMP_NO.
                lblEmpName.Text = emp.NAME + " " + emp.FAMILY + " [" + emp.PERS_NO + "]";
                txtPersNo.Text = emp.EMP_NO.ToString();
                DatePickerStart.SelectedDateTime = DateTime.Now;
                DatePickerEnd.SelectedDateTime = DateTime.Now;
                // Both dates start as today, so the duration starts at one day.
                txtDuration.Text = "1";
            }
        }

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            UcConfirm1.OKClick += Confirm_Click;
            UcConfirm1.CancelClick += ConfirmCancel_Click;
        }

        #endregion

        /// <summary>
        /// Closing the dialog without saving unlocks the inputs that btnOk_Click locked.
        /// </summary>
        private void ConfirmCancel_Click(object sender, EventArgs e)
        {
            UcConfirm1.ShowMsg(false, BtnCaps.OkCancel);
            ActiveObjectes(true);
        }

        /// <summary>
        /// Runs Save and then closes the dialog. Save unlocks the inputs on all of its paths.
        /// </summary>
        private void Confirm_Click(object sender, EventArgs e)
        {
            Save();
            UcConfirm1.ShowMsg(false, BtnCaps.OkCancel);
        }

        /// <summary>
        /// Locks or unlocks the editable inputs while the confirmation is open. There is no cancel
        /// button on this page to toggle.
        /// </summary>
        protected void ActiveObjectes(bool _ActiveDisactive)
        {
            txtBabat.Enabled = _ActiveDisactive;
            txtDuration.Enabled = _ActiveDisactive;
            btnOk.Enabled = _ActiveDisactive;
            DatePickerEnd.Enabled = _ActiveDisactive;
            DatePickerStart.Enabled = _ActiveDisactive;
        }

        /// <summary>
        /// Returns true only for a numeric id that matches exactly one employee whose Sec_No is in
        /// the session's section list. A non-numeric id returns false without querying.
        /// </summary>
        private bool IsEmpAccessible(string _EmpNo)
        {
            long _PersNo;
            if (!long.TryParse(_EmpNo, out _PersNo)) return false;
            string _AccessSec = "Sec_No in(" + Session["SectionsNo"].ToString() + ")  and EMP_No=" + _PersNo.ToString() + " ";
            return _stProvider.SearchEmployee("", "", "", "", 1, _AccessSec).Count == 1;
        }

        protected void Save()
        {
            // Access is checked again at save time, so a confirmation that was opened earlier
            // cannot save for an employee the user can no longer reach.
            if (!IsEmpAccessible(hdEmp_No.Value))
            {
                Ucmsg.Text = "شماره پرسنلی  یافت نشد";
                ActiveObjectes(true);
                return;
            }
            PARMFILE log1 = _stProvider.PARMFILE_GetLast();
            // Non-admin users cannot save a record that starts more than InvalidMonthToEdit × 30
            // days before now. With a value of 3, the limit is 90 days. A value of 0 turns the
            // check off.
            if (log1.InvalidMonthToEdit != 0 && Session["UserName"].ToString().ToLower() != "admin")
            {
                DateTime DTstart = DatePickerStart.SelectedDateTime.Value;
                DateTime DTend = DatePickerEnd.SelectedDateTime.Value;
                DateTime today = DateTime.Now;
                double difmount = today.Subtract(DTstart).TotalDays;

                if (difmount > log1.InvalidMonthToEdit * 30)
                {
                    Ucmsg.Text = "شما قادر به ثبت این درخواست نمیباشید";
                    ActiveObjectes(true);
                    return;
                }
            }
            double Emp_No = double.Parse(hdEmp_No.Value);
            double jobstart, jobend, jobduration, jobYear, jobSmall, jobBig, jobCurrent;
            int? Out_Code = 0;

            jobstart = DatePickerStart.SelectedDateTime.Value.ToOADate();
            jobend = DatePickerEnd.SelectedDateTime.Value.ToOADate();
            // The inclusive duration is DiffDate(end, start) + 1, which is the same order Save
            // uses in the other entry page.
            jobduration = csFunctions.DiffDate(jobend, jobstart) + 1;

            // The year and month of the start date build yyyymmdd strings for the first of that
            // month, for the start day through DayofMonth, and for the first of the year.
            // Subtracting one OA day from the first of the next year gives the day before it.
            string yy = csFunctions.GetDateItem(jobstart, 2).ToString();
            string mm = csFunctions.GetDateItem(jobstart, 1).ToString("00");

            // محاسبه ماه تاریخ شروع
            jobSmall = csFunctions.PersianToGregorian(yy + mm + "01").ToOADate();

            // محاسبه آخرین روز ماه تاریخ شروع
            jobCurrent = csFunctions.PersianToGregorian(yy + mm + csFunctions.DayofMonth(jobstart).ToString("00")).ToOADate();

            // محاسبه سال
            jobYear = csFunctions.PersianToGregorian(yy + "0101").ToOADate();

            // محاسبه پایان سال
            jobBig = csFunctions.PersianToGregorian((int.Parse(yy) + 1) + "0101").ToOADate() - 1;

            // The returned code decides the outcome. Out_Code is passed by reference but not read
            // afterwards.
            int? result = _stProvider.Sp_InsudpMorMam(Emp_No, jobstart, jobend,
                                                                     int.Parse(drpDutyType.SelectedValue),
                                                                     jobduration, 0, 0, txtBabat.Text, "", "", "", false, 0, 0, jobSmall, jobCurrent, jobYear, jobBig, ref Out_Code);
            // Code 6 shows an overlap message. Code 7 shows a saved message and writes the log
            // entry.
            if (result.Value == 6)
            {
                Ucmsg.Text = "تداخل";
            }
            else if (result.Value == 7)
            {

                Ucmsg.Text = "ثبت شد";
                // The stored row is read back so the log holds its issue, start and end dates and
                // its reference number. When the row is not found, the log is skipped.
                MOR_MAM rep1 = _stProvider.GetMorMamByFields(Emp_No, jobstart, jobend, int.Parse(drpDutyType.SelectedValue));
                if (rep1 != null)
                {
                    Core.LogMor_Mam log = new Core.LogMor_Mam();

                    // Session["USERINFO"] must hold a UserSessionEntity, because its UserName is
                    // read right away.
                    SeldaFen.Class.UserSessionEntity Userinfo = (SeldaFen.Class.UserSessionEntity)Session["USERINFO"];
                    log.Emp_No = Core.PelbeLixProperties.ConvertXorToString(Emp_No.ToString());
                    log.UserID = Core.PelbeLixProperties.ConvertXorToString(Userinfo.UserName.ToString());
                    log.IssueDate = rep1.ISU_DATE.Value;
                    log.S_Date = rep1.S_DATE.Value;
                    log.E_Date = rep1.E_DATE.Value;
                    log.OldIssue = rep1.ISU_DATE.Value;
                    log.Requested = Core.PelbeLixProperties.ConvertXorToString(rep1.REQUESTED.ToString());
                    log.Typ = Core.PelbeLixProperties.ConvertXorToString(rep1.TYP.ToString());
                    log.Inc_Typ = Core.PelbeLixProperties.ConvertXorToString(rep1.INC_TYP.ToString());
                    log.Status = (Int16)(1);
                    log.Babat = rep1.BABAT;
                    log.RefNumber = rep1.RefNumber;
                    log.DateofInsert = System.DateTime.Now;
                    _stProvider.LogMor_Mam_Insert(log);
                }
            }
            // The inputs are unlocked whatever the outcome of the insert.
            ActiveObjectes(true);

        }

        /// <summary>
        /// Validates the dates and the employee, refreshes the duration, and then either confirms
        /// through UcConfirm1 or saves right away. Unlike the other entry page, there is no
        /// access-level check and no period-start check.
        /// </summary>
        protected void btnOk_Click(object sender, EventArgs e)
        {


            // Lifted comparison is false when either date is null, so missing dates reach the null
            // check that follows.
            if (DatePickerEnd.SelectedDateTime < DatePickerStart.SelectedDateTime)
            {
                Ucmsg.Text = "تاریخ شروع از تاریخ پایان بزرگتر است.";
                return;
            }

            if (DatePickerStart.SelectedDateTime == null || DatePickerEnd.SelectedDateTime == null)
            {
                Ucmsg.Text = "تاریخ را وراد کنید";
                return;
            }
            if (hdEmp_No.Value == "")
            {
                Ucmsg.Text = "شماره کارت را وارد کنید";
                return;
            }
            // The section check runs here as well as in Save. A bad id stops the click before any
            // time-card lookup.
            if (!IsEmpAccessible(hdEmp_No.Value))
            {
                Ucmsg.Text = "شماره پرسنلی  یافت نشد";
                return;
            }
            double Emp_No = double.Parse(hdEmp_No.Value);
            double jobstart = DatePickerStart.SelectedDateTime.Value.ToOADate();
            double jobend = DatePickerEnd.SelectedDateTime.Value.ToOADate();

            double jobduration = csFunctions.DiffDate(jobstart, jobend) + 1;
            txtDuration.Text = jobduration.ToString();

            // بدست آوردن انتخاب های کارت زمانی
            List<DataFile> dfl = _stProvider.GetDataFileDataByEmpNo(Emp_No, jobstart, jobend);


            // منعکس کردن انتخاب در یک رشته متنی 
            // که با فضای فاصله برای هم ردیف می شوند
            string rowMsgDatafile = "";
            int i = 0;
            // If any time-card entries fall in the range, up to four of their times are listed and
            // the user must confirm. Saving then goes through Confirm_Click.
            if (dfl.Count > 0)
            {
                foreach (var r in dfl)
                {
                    i++;
                    rowMsgDatafile = rowMsgDatafile + r.TIME_.ShortToTimeString() + "<br>";
                    if (i == 4)
                    {
                        break;
                    }
                }

                ActiveObjectes(false);
                UcConfirm1.SetMsg("در ماه فوق تردد وجود دارد،آیا تمایل به ثبت ماموریت دارید<br>" + rowMsgDatafile);
                UcConfirm1.ShowMsg(true, BtnCaps.OkCancel);
                return;
            }

            // Save is reached directly only when the range has no time-card entries.
            Save();

        }

        #region asa

        /// <summary>
        /// Replies with "4-0" for an inactive employee, "0-0" when the end is before the start,
        /// "1-N" with the inclusive day count N, and "3-0" on any exception.
        /// </summary>
        public string GetCallbackResult()
        {
            string result = "";
            try
            {
                if (hdIsActive.Value == "1")
                {
                    return "4-0";
                }
                // The argument holds two Persian dates joined by "-". With no argument,
                // returnValue is null and the exception path returns "3-0".
                string[] rw = returnValue.Split("-");
                DateTime date1 = csFunctions.PersianToGregorian(csFunctions.NormalizeDate(rw[0]).Replace("/", ""));
                DateTime date2 = csFunctions.PersianToGregorian(csFunctions.NormalizeDate(rw[1]).Replace("/", ""));
                double diff;

                if (date2 < date1)
                {
                    result = "0-0";
                }
                else
                {

                    // Dates one day apart give "1-2" if DiffDate returns 1 for them, because the
                    // count includes both ends.
                    diff = csFunctions.DiffDate(date1.ToOADate(), date2.ToOADate()) + 1;
                    result = "1-" + diff;
                }


                return result;
            }
            catch
            {
                return "3-0";
            }
        }

        /// <summary>
        /// An empty argument is ignored. GetCallbackResult then works with the field as it stands,
        /// which is null on a new request.
        /// </summary>
        public void RaiseCallbackEvent(string eventArgument)
        {
            if (!String.IsNullOrEmpty(eventArgument))
            {
                this.returnValue = eventArgument;
            }
        }

        #endregion

    }
}
