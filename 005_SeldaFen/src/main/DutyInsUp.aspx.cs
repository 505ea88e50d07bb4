/*
 * Edits an existing record chosen by the query-string values EmpID and RadefID, and offers a
 * client callback that counts the days between two typed dates. On the first request the employee
 * and the record are loaded into the form. The old dates, the employee number and the reference
 * number are kept in hidden fields, because Save reads them on a later postback. btnOk_Click
 * checks the input and looks up DataFile entries in the chosen range. If any exist, UcConfirm1
 * asks the user first, and its OK handler calls Save; otherwise Save runs at once. Save calls
 * Sp_InsudpMorMam with the old and new ranges plus month and year bounds, and writes a log entry
 * when the procedure returns 7.
 */
using System;
using System.Collections.Generic;
using Core;
using ConfigurationManager = System.Configuration.ConfigurationManager;
using SeldaFen.Class;


namespace SeldaFen
{
    public partial class DutyInsUp : System.Web.UI.Page, System.Web.UI.ICallbackEventHandler
    {
        /// <summary>
        /// Every data read, the stored procedure call and the log insert go through this one
        /// provider for the page instance.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// RaiseCallbackEvent sets this from the client argument and GetCallbackResult parses it
        /// later in the same callback request.
        /// </summary>
        protected string returnValue = "";
        protected void Page_Load(object sender, EventArgs e)
        {
            System.Web.UI.ClientScriptManager cm = Page.ClientScript;
            // The generated script sends arg to the server and passes the response string to the
            // client function ReceiveServerData.
            string cbReference = cm.GetCallbackEventReference(this,
                "arg", "ReceiveServerData", "null");
            string callbackScript;
            // Wraps the call in a CallServer(arg) function that page script can invoke.
            callbackScript = "function CallServer(arg) {" + cbReference + "; }";
            cm.RegisterClientScriptBlock(GetType(), "CallServer", callbackScript, true);

            // The list and form are filled only on the first request; on postbacks view state
            // keeps the user's choices, which a rebind would overwrite.
            if (!IsPostBack)
            {
                drpDutyType.Items.Clear();
                // The "0" value means no type was chosen; btnOk_Click rejects it, and InitForm
                // falls back to it for an inactive type.
                drpDutyType.Items.Add(new System.Web.UI.WebControls.ListItem("", "0"));
                drpDutyType.DataSource = _stProvider.GetDutyType(true);
                drpDutyType.DataValueField = "CARD_NO";
                drpDutyType.DataTextField = "TITLE";
                drpDutyType.DataBind();
                InitForm();
            }
        }

        private void InitForm()
        {
            this.hdEmp_No.Value = Request.QueryString["EmpID"];
            if (this.hdEmp_No.Value != "")
            {
                // double.Parse throws if EmpID is not numeric.
                EMPLOYEE _EMPLOYEE = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                if (_EMPLOYEE == null)
                {
                    this.lblMsg.Text = "شماره پیدا نشد";
                    txtPersNo.Text = "";
                    return;
                }
                // Only an exact true counts as active; any other value shows a message but still
                // fills the form below.
                if (_EMPLOYEE.SYS_ACTIVE != true)
                {
                    this.lblMsg.Text = "کاربر غیر فعال میباشد";
                }
                else
                {
                    // GetCallbackResult returns "4-0" only when this field is "1", so an active
                    // employee gets normal day counts.
                    this.hdIsActive.Value = "0";
                    lblMsg.Text = "";
                }

                lblEmpName.Text = _EMPLOYEE.NAME + " " + _EMPLOYEE.FAMILY + " [" + _EMPLOYEE.PERS_NO + "]";
                txtPersNo.Text = _EMPLOYEE.EMP_NO.ToString();

                hdRefID.Value = Request.QueryString["RadefID"];
                if (hdRefID.Value != "")
                {
                    long RadefID = long.Parse(hdRefID.Value);

                    // RadefID is the reference number of the record being edited, and Save uses
                    // the same number to find it again.
                    MOR_MAM mor_Mam = _stProvider.GetMorMamByRefNum(RadefID);
                    // If the record's type is no longer active, the dropdown is reset to "0", so
                    // the user must pick another type before saving.
                    CARD _card = _stProvider.GetDutyTypeByCardNo(mor_Mam.TYP.Value, (short)3);
                    if (_card.SYS_ACTIVE == true)
                    {
                        drpDutyType.SelectedValue = mor_Mam.TYP.ToString();
                    }
                    else
                    {
                        drpDutyType.SelectedValue = "0";
                    }
                    // Stored dates are OLE Automation day numbers: they go through a Persian date
                    // string back to a DateTime for the picker.
                    string StartDate = Common.csFunctions.GetPersianDatedouble(mor_Mam.S_DATE.Value, false);
                    DatePickerStart.SelectedDateTime = Common.csFunctions.PersianToGregorian(StartDate);
                    // The raw stored number is kept so that Save can pass the pre-edit range to
                    // the procedure and to the log.
                    hdStartDate.Value = mor_Mam.S_DATE.Value.ToString();

                    string EndDate = Common.csFunctions.GetPersianDatedouble(mor_Mam.E_DATE.Value, false);
                    DatePickerEnd.SelectedDateTime = Common.csFunctions.PersianToGregorian(EndDate);
                    hdEndDate.Value = mor_Mam.E_DATE.Value.ToString();

                    txtDuration.Text = mor_Mam.REQUESTED.ToString();
                    txtBabat.Text = mor_Mam.BABAT;
                }
            }
        }

       

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // InitializeComponent also subscribes Page_Load, so the page's load handling is wired
            // here.
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.UcConfirm1.OKClick += new System.EventHandler(this.Confirm_Click);
            this.UcConfirm1.CancelClick += new System.EventHandler(this.ConfirmCancel_Click);
        }
        /// <summary>
        /// Cancel hides the dialog and re-enables the fields that btnOk_Click disabled while it was
        /// open.
        /// </summary>
        private void ConfirmCancel_Click(object sender, EventArgs e)
        {
            this.UcConfirm1.ShowMsg(false, BtnCaps.OkCancel);
            ActiveObjectes(true);
        }

        private void Confirm_Click(object sender, EventArgs e)
        {

            // Save re-enables the fields itself, so only the dialog needs hiding afterwards.
            Save();
            this.UcConfirm1.ShowMsg(false, BtnCaps.OkCancel);

        }




        

        
        /// <summary>
        /// The duty-type dropdown is not included, so it stays editable while the dialog is open.
        /// </summary>
        protected void ActiveObjectes(bool _ActiveDisactive)
        {
            this.txtBabat.Enabled = _ActiveDisactive;
            this.txtDuration.Enabled = _ActiveDisactive;

            btnOk.Enabled = _ActiveDisactive;
            DatePickerEnd.Enabled = _ActiveDisactive;
            DatePickerStart.Enabled = _ActiveDisactive;
        }

        protected void Save()
        {
            // The values from the hidden fields come from InitForm; double.Parse and long.Parse
            // throw if those fields are empty.
            double iEmpNo = double.Parse(hdEmp_No.Value);
            double dNewDateTo, dNewDateFrom;
            // .Value throws if a picker is empty; btnOk_Click checks this, but the confirm path
            // relies on the pickers still holding dates.
            dNewDateFrom = DatePickerStart.SelectedDateTime.Value.ToOADate();
            dNewDateTo = DatePickerEnd.SelectedDateTime.Value.ToOADate();
            double dur = Common.csFunctions.DiffDate(dNewDateTo, dNewDateFrom);
            double dur1 = dur + 1;
            double dOldDateFrom = double.Parse(hdStartDate.Value);
            double dOldDateTo = double.Parse(hdEndDate.Value);
            long iRefI = long.Parse(hdRefID.Value);

             // GetDateItem with items 2 and 1 reads parts of the new start date, which are joined
             // into date strings for the bounds below.
             int Month = Common.csFunctions.GetDateItem(dNewDateFrom,2);
            int year = Common.csFunctions.GetDateItem(dNewDateFrom, 1);

            System.DateTime date = Common.csFunctions.PersianToGregorian(Month.ToString()+year.ToString("00")+"01");
            

            double firstdayofcurrmonth = date.ToOADate();

            // The last-day string uses DayofMonth of the start date as its day part.
            double lastdayofcurrmonth = Common.csFunctions.PersianToGregorian(Common.csFunctions.GetDateItem(dNewDateFrom, 2).ToString() + Common.csFunctions.GetDateItem(dNewDateFrom, 1).ToString("00") + Common.csFunctions.DayofMonth(dNewDateFrom).ToString("00")).ToOADate();
            double firstdayofcurrYear = Common.csFunctions.PersianToGregorian(Common.csFunctions.GetDateItem(dNewDateFrom, 2).ToString() + "0101").ToOADate();
            // OA dates count in days, so subtracting 1 from the first day of the next period gives
            // the day before it, the last day of the current one.
            double lastdayofcurrYear = Common.csFunctions.PersianToGregorian((Common.csFunctions.GetDateItem(dNewDateFrom, 2) + 1).ToString() + "0101").ToOADate() - 1;

            int? out_errcode = 0;
            
            
            // The procedure gets the new range, type, duration and reference number, plus the old
            // range so it can tell which record is being replaced.
            int? result = _stProvider.Sp_InsudpMorMam(iEmpNo, dNewDateFrom, dNewDateTo, int.Parse(drpDutyType.SelectedValue), dur1, 0, iRefI, txtBabat.Text, "", "", "", true, dOldDateFrom, dOldDateTo, firstdayofcurrmonth, lastdayofcurrmonth, firstdayofcurrYear, lastdayofcurrYear, ref out_errcode);
            // Result 6 and result 7 each show their own message; any other code leaves Ucmsg
            // unchanged.
            if (result.Value == 6)
            {
                Ucmsg.Text = "تداخل";
            }
            else if (result.Value == 7)
            {
                this.Ucmsg.Text = "ثبت شد";

            }
            // A log entry is written only on 7, and the record is read back first so the log holds
            // the stored values.
            if(result.Value == 7)
            {
                //Add To history
                MOR_MAM mor_Mam =_stProvider.GetMorMamByRefNum(iRefI);
                LogMor_Mam newLog = new LogMor_Mam();

                // If the session has no USERINFO entry, reading UserName throws a
                // NullReferenceException.
                UserSessionEntity userSession = (UserSessionEntity)Session["USERINFO"];
                newLog.Emp_No = PelbeLixProperties.ConvertXorToString(iEmpNo.ToString());
                newLog.UserID = PelbeLixProperties.ConvertXorToString(userSession.UserName.ToString());
                newLog.IssueDate = mor_Mam.ISU_DATE.Value;
                // S_Date and E_Date take the range as it was before the edit, while IssueDate and
                // the other fields come from the saved record.
                newLog.S_Date = dOldDateFrom;
                newLog.E_Date = dOldDateTo;
                newLog.OldIssue = mor_Mam.ISU_DATE.Value;
                newLog.Requested = PelbeLixProperties.ConvertXorToString(mor_Mam.REQUESTED.ToString());
                newLog.Typ = PelbeLixProperties.ConvertXorToString(mor_Mam.TYP.ToString());
                newLog.Inc_Typ = PelbeLixProperties.ConvertXorToString(mor_Mam.INC_TYP.ToString());
                newLog.Status = 2;
                newLog.Babat = mor_Mam.BABAT;
                newLog.RefNumber = iRefI;
                newLog.DateofInsert = DateTime.Now;
                _stProvider.LogMor_Mam_Insert(newLog);
            }
            ActiveObjectes(true);
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {

            if (DatePickerStart.SelectedDateTime != null && DatePickerEnd.SelectedDateTime != null)
            {
                // Comparing OA dates compares whole date-times, so the same day with a later start
                // time also fails.
                if (DatePickerStart.SelectedDateTime.Value.ToOADate() > DatePickerEnd.SelectedDateTime.Value.ToOADate())
                {
                    this.Ucmsg.Text = "تاریخ شروع از تاریخ پایان بزرگتر است.";
                    return;
                }
            }
            if (DatePickerStart.SelectedDateTime == null || DatePickerEnd.SelectedDateTime == null)
            {
                this.Ucmsg.Text = "تاریخ را وراد کنید";
                return;
            }
            if (hdEmp_No.Value == "")
            {
                this.Ucmsg.Text = "شماره کارت را وارد کنید";
                return;
            }
            if (drpDutyType.SelectedValue == "0")
            {

                this.Ucmsg.Text = "نوع ماموریت را انتخاب کنید";
                return;
            }


            double iEmpNo = double.Parse(hdEmp_No.Value);
            double dDateFrom, dDateTo;
            dDateFrom = DatePickerStart.SelectedDateTime.Value.ToOADate();
            dDateTo = DatePickerEnd.SelectedDateTime.Value.ToOADate();
            // The day count is shown to the user here; Save works out its own duration when it
            // runs.
            double dur = Common.csFunctions.DiffDate(dDateFrom, dDateTo);
            double dur1 = dur + 1;
            txtDuration.Text = dur1.ToString();

            // If any DataFile entries fall in the range, the user must confirm before Save runs.
            List<DataFile> _lstCheckEmp = _stProvider.GetDataFileDataByEmpNo(iEmpNo, dDateFrom, dDateTo);
            string strTime = "";
            int y = 0;
            if (_lstCheckEmp.Count > 0)
            {
                foreach (DataFile file in _lstCheckEmp)
                {
                    y++;
                    strTime = strTime + file.TIME_.ShortToTimeString()+"<br>";
                    // y counts the listed times, so the message shows at most four of them, each
                    // followed by <br>.
                    if (y == 4)
                        break;
                }
                
                
                // The fields stay disabled until Confirm_Click or ConfirmCancel_Click runs.
                ActiveObjectes(false);
                this.UcConfirm1.SetMsg("در ماه فوق تردد وجود دارد،آیا تمایل به ثبت ماموریت دارید<br>" + strTime);
                this.UcConfirm1.ShowMsg(true, BtnCaps.OkCancel);
                return;
            }
            else
            {
                Save();
            }
        }

        /// <summary>
        /// Returns "code-value": "4-0" for an inactive flag, "0-0" when the end is before the
        /// start, "1-n" with n days inclusive, and "3-0" on any exception.
        /// </summary>
        public string GetCallbackResult()
        {
            string ret_val = "";
            try
            {
                if (hdIsActive.Value == "1")
                {
                    return "4-0";
                }
                // The argument must be two dates joined by "-". Without a "-", ss[1] is out of
                // range and the catch returns "3-0".
                string[] ss = returnValue.Split("-");
                DateTime dateFrom = Common.csFunctions.PersianToGregorian(Common.csFunctions.NormalizeDate(ss[0]).Replace("/", ""));
                DateTime dateTo = Common.csFunctions.PersianToGregorian(Common.csFunctions.NormalizeDate(ss[1]).Replace("/", ""));
                if (dateTo < dateFrom)
                {
                    ret_val = "0-0";
                }
                else
                {
                    double dateDiff = Common.csFunctions.DiffDate(dateFrom.ToOADate(), dateTo.ToOADate()) + 1;
                    ret_val = "1-" + dateDiff;
                }
                return ret_val;
            }
            catch
            {
                return "3-0";
            }
        }

        public void RaiseCallbackEvent(string eventArgument)
        {
            // Null or empty arguments are ignored, so returnValue stays "" and parsing then fails
            // into "3-0".
            if (!String.IsNullOrEmpty(eventArgument))
            {
                returnValue = eventArgument;
            }
        }
    }
}
