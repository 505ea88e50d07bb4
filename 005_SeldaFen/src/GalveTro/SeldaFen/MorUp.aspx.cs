/*
 * Serves a web form that loads one employee and, when a record number is passed, one existing
 * dated record. The user can then change the record's type, dates and note and save it through
 * CoreProvider. Page_Load fills the type list and calls InitForm on the first request, and hidden
 * fields carry the employee number, record number and old dates across postbacks for Save.
 * btnOk_Click validates the input, then either saves at once or shows a confirm dialog whose OK
 * handler saves. A client callback, RaiseCallbackEvent then GetCallbackResult, turns a from-to
 * date pair into a coded duration string.
 */
namespace SeldaFen
{
    using Class;
    using Common;
    using Core;
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ZalroRio.Web.UI.Controls;

    public class MorUp : System.Web.UI.Page, ICallbackEventHandler
    {
        /// <summary>
        /// A new provider is created for each page instance, so each request gets its own; every
        /// data read and write below goes through it.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Holds the raw callback argument stored by RaiseCallbackEvent; GetCallbackResult splits
        /// it on '-' and expects two date strings, so "a-b" gives arr[0] = a and arr[1] = b.
        /// </summary>
        protected string returnValue;

        /// <summary>
        /// These hidden fields keep values in the posted form between requests; Save and the
        /// callback read them instead of the query string.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hdEmp_No;
        protected System.Web.UI.WebControls.HiddenField hdSearch;
        protected System.Web.UI.WebControls.HiddenField hdIsActive;
        protected System.Web.UI.WebControls.HiddenField hdOldStartDate;
        protected System.Web.UI.WebControls.HiddenField hdOldEndDate;
        protected System.Web.UI.WebControls.HiddenField hdRadefID;
        protected System.Web.UI.WebControls.Label lblHeader;
        protected System.Web.UI.WebControls.Label lblStartDateX;
        protected System.Web.UI.WebControls.Label lblStart;
        protected System.Web.UI.WebControls.Label lblPersNo;
        protected ZalroRio.Web.UI.Controls.TextBox txtPersNo;
        protected System.Web.UI.WebControls.Label lblEmpName;
        protected System.Web.UI.WebControls.Label lblDutyKind;
        protected System.Web.UI.WebControls.DropDownList drpDutyType;
        protected System.Web.UI.WebControls.Label lblSatrtDate;
        protected ZalroRio.Web.UI.Controls.DatePicker DatePickerStart;
        protected System.Web.UI.WebControls.Label lblEndDate;
        protected ZalroRio.Web.UI.Controls.DatePicker DatePickerEnd;
        protected System.Web.UI.WebControls.Label Label1;
        protected ZalroRio.Web.UI.Controls.TextBox txtDuration;
        protected System.Web.UI.WebControls.Label Label2;
        protected ZalroRio.Web.UI.Controls.TextBox txtBabat;
        protected SeldaFen.UserControls.UcMessageBox Ucmsg;
        protected System.Web.UI.WebControls.Label lblMsg;
        protected System.Web.UI.WebControls.Button btnOk;
        protected System.Web.UI.WebControls.Button btnCancel;
        protected SeldaFen.UserControls.UcConfirm UcConfirm1;

        #region Event Handell
        protected void Page_Load(object sender, EventArgs e)
        {
            ClientScriptManager cm = Page.ClientScript;
            // Builds a client script that sends arg to the server and passes the answer to the
            // client function ReceiveServerData; registering it under the key "CallServer" adds
            // the block once per page.
            String cbReference = cm.GetCallbackEventReference(this, "arg", "ReceiveServerData", "null");
            String cbScript = "function CallServer(arg) {" + cbReference + "; }";
            cm.RegisterClientScriptBlock(this.GetType(), "CallServer", cbScript, true);


            // On postbacks the list items, selection and field values come back from the page
            // state, so loading runs only on the first request.
            if (!IsPostBack)
            {
                this.drpDutyType.Items.Clear();
                // The "0" item means no type chosen: btnOk_Click rejects it, and InitForm selects
                // it when the stored type is inactive.
                this.drpDutyType.Items.Add(new ListItem("", "0"));
                this.drpDutyType.DataSource = _stProvider.GetMorType(false);
                // Rows from GetMorType(false) give CARD_NO as the value and TITLE as the text;
                // Save and the callback later run int.Parse on the selected value.
                this.drpDutyType.DataValueField = "CARD_NO";
                this.drpDutyType.DataTextField = "TITLE";
                this.drpDutyType.DataBind();

                this.txtPersNo.Text = hdEmp_No.Value;
                InitForm();
            }
        }

        /// <summary>
        /// Runs on the first request and whenever the number box changes. It copies EmpID and
        /// RadefID from the query string into hidden fields, shows the employee, and then, if a
        /// record number is present, fills the controls from that record.
        /// </summary>
        private void InitForm()
        {
            hdEmp_No.Value = Request.QueryString["EmpID"];
            hdRadefID.Value = Request.QueryString["RadefID"];
            lblStart.Text = csFunctions.GetPersianDate(DateTime.Now);
            string FarsiDate;
            string EndFarsiDate;
            // An empty value skips the employee lookup; any other text must parse as a double.
            if (hdEmp_No.Value != "")
            {
                var obj = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                // When no employee is found, it shows a message, clears the box and returns early,
                // so the record section below is skipped as well.
                if (obj == null)
                {
                    Ucmsg.Text = "شماره پیدا نشد";
                    txtPersNo.Text = "";
                    return;
                }
                // An inactive employee gets a message, but the name is still filled in below; the
                // active branch sets hdIsActive to "0", which GetCallbackResult compares with "1".
                if (!obj.SYS_ACTIVE)
                {
                    lblMsg.Text = "کاربر غیرفعال است";
                    
                }
                else
                {
                    hdIsActive.Value = "0";
                    lblMsg.Text = "";
                    btnOk.Enabled = true;
                }
                
                // The label shows name, family and PERS_NO in brackets, e.g. "A B [12]", while the
                // box gets EMP_NO.
                lblEmpName.Text = obj.NAME + " " + obj.FAMILY + " [" + obj.PERS_NO.ToString() + "]";
                txtPersNo.Text = obj.EMP_NO.ToString();
                
            }
            if (hdRadefID.Value != "")
            {
                long RadifID = long.Parse(hdRadefID.Value);
                var obj = _stProvider.GetMorMamByRefNum(RadifID);
                // The stored type is preselected only when GetDutyTypeByCardNo (with 5) reports it
                // active; otherwise "0" is selected and the user must choose again.
                var cardNo = _stProvider.GetDutyTypeByCardNo(obj.TYP.Value, 5);
                if (cardNo.SYS_ACTIVE)
                    this.drpDutyType.SelectedValue = obj.TYP.ToString();
                else
                    drpDutyType.SelectedValue = "0";
                // The stored start is a double; it is turned into Persian date text and back into
                // a DateTime for the picker, while the raw double goes to hdOldStartDate so Save
                // can pass the old range.
                FarsiDate = csFunctions.GetPersianDatedouble(obj.S_DATE.Value, false);
                DatePickerStart.SelectedDateTime = csFunctions.PersianToGregorian(FarsiDate);
                hdOldStartDate.Value = obj.S_DATE.Value.ToString();

                EndFarsiDate = csFunctions.GetPersianDatedouble(obj.E_DATE.Value, false);
                DatePickerEnd.SelectedDateTime = csFunctions.PersianToGregorian(EndFarsiDate);
                hdOldEndDate.Value = obj.E_DATE.Value.ToString();


                txtDuration.Text = obj.REQUESTED.ToString();

                txtBabat.Text = obj.BABAT;
            }
        }
    #endregion Event Handel

        #region Method
        /// <summary>
        /// Wires the handlers before the page's load stage, so Page_Load and the confirm buttons
        /// are hooked up for every request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            //This call is required by the Web Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// The confirm control's OK goes to Confirm_Click (save) and its Cancel goes to
        /// ConfirmCancel_Click (re-enable the inputs).
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.UcConfirm1.OKClick += new EventHandler(Confirm_Click);
            this.UcConfirm1.CancelClick += new EventHandler(ConfirmCancel_Click);
        }

        #region Event Hanndeler

        #region Button
        /// <summary>
        /// Checks run in order: date order only when both dates are set, then missing dates, then
        /// the employee, then the type. The first failure shows a message and stops.
        /// </summary>
        protected void btnOk_Click(object sender, EventArgs e)
        {
            DateTime? date_end = DatePickerEnd.SelectedDateTime;
            DateTime? date_start = DatePickerStart.SelectedDateTime;
            if (date_end != null && date_start != null)
            {
                // For example, a start on the 10th and an end on the 9th fails here; equal dates
                // pass.
                if (date_end < date_start)
                {
                    Ucmsg.Text = "تاریخ شروع از تاریخ پایان بزرگتر است.";
                    return;
                }
            }
            if (DatePickerStart.SelectedDateTime == null || DatePickerEnd.SelectedDateTime == null)
            {
                Ucmsg.Text = "تاریخ را وراد کنید";
                return;
            }
            if (hdEmp_No.Value  == "")
            {
                Ucmsg.Text = "شماره کارت را وارد کنید";
                return;
            }
            if (drpDutyType.SelectedValue == "0")
            {
                Ucmsg.Text = "لطفا نوع مرخصی را مشخص کنید";
                return;
            }
            
            double EmpNo = double.Parse(hdEmp_No.Value);
            double StartDate = DatePickerStart.SelectedDateTime.Value.ToOADate();
            double EndDate = DatePickerEnd.SelectedDateTime.Value.ToOADate();
            // Adds one to DiffDate's result; the callback's day branch counts the same way, so the
            // 3rd to the 5th gives 5 - 3 + 1 = 3.
            double Request = csFunctions.DiffDate(StartDate, EndDate) + 1;
            txtDuration.Text = Request.ToString();
            // If the employee already has data-file entries between the two dates, saving waits
            // for the confirm dialog; if there are none, Save runs at once.
            var datafile = _stProvider.GetDataFileDataByEmpNo(EmpNo, StartDate, EndDate);
            string msgTereddod = "";
            int count = 0;
            if (datafile.Count > 0)
            {
                foreach (var item in datafile)
                {
                    count++;
                    msgTereddod += item.TIME_.ShortToTimeString() + "<br>";
                    // Stops after four entries, so the dialog lists at most four times, each
                    // followed by <br>.
                    if (count == 4)
                    {
                        break;
                    }
                }
                // Inputs and OK stay disabled while the dialog is open; Save or
                // ConfirmCancel_Click enable them again.
                ActiveObjectes(false);
                UcConfirm1.SetMsg("در ماه فوق تردد وجود دارد،آیا تمایل به ثبت مرخصی دارید<br>" + msgTereddod);
                UcConfirm1.ShowMsg(true, BtnCaps.OkCancel);
            }
            else
                Save();

        }

        /// <summary>
        /// Copies the typed number into the hidden field and reloads the form from it.
        /// </summary>
        protected void txtPersNo_TextChanged(object sender, EventArgs e)
        {
            hdEmp_No.Value = txtPersNo.Text;
            InitForm();
        }

        private void ConfirmCancel_Click(object sender, EventArgs e)
        {
            UcConfirm1.ShowMsg(false, BtnCaps.OkCancel);
            ActiveObjectes(true);
        }
        /// <summary>
        /// Save re-enables the inputs itself, and the dialog is hidden afterwards.
        /// </summary>
        private void Confirm_Click(object sender, EventArgs e)
        {
            Save();
            UcConfirm1.ShowMsg(false, BtnCaps.OkCancel);
        }

        #endregion Button

        /// <summary>
        /// The type list and number box are not touched, so they keep their current state.
        /// </summary>
        protected void ActiveObjectes(bool _ActiveDisactive)
        {
            txtBabat.Enabled = _ActiveDisactive;
            txtDuration.Enabled = _ActiveDisactive;
            btnCancel.Enabled = _ActiveDisactive;
            btnOk.Enabled = _ActiveDisactive;
            DatePickerEnd.Enabled = _ActiveDisactive;
            DatePickerStart.Enabled = _ActiveDisactive;
        }

        /// <summary>
        /// Reads every value again from the controls and hidden fields, because it can run on a
        /// later postback through Confirm_Click. The old dates and record number come from
        /// InitForm's record section, so a record must have been loaded.
        /// </summary>
        protected void Save()
        {
            double EmpNo = double.Parse(hdEmp_No.Value);
            double StartDate = DatePickerStart.SelectedDateTime.Value.ToOADate();
            double EndDate = DatePickerEnd.SelectedDateTime.Value.ToOADate();
            double Request = csFunctions.DiffDate(StartDate, EndDate) + 1;
            double oldStart = double.Parse(hdOldStartDate.Value);
            double oldEnd = double.Parse(hdOldEndDate.Value);

            long RadifID = long.Parse(hdRadefID.Value);


            #region new

            // date_start is the first day of StartDate's Persian month, built as items 2 and 1
            // plus "01": year 1402 and month 3 give "14020301". date_end uses the same year and
            // month with the day from DayofMonth.
            string Year = csFunctions.GetDateItem(StartDate, 2).ToString();
            string Month = csFunctions.GetDateItem(StartDate, 1).ToString("00");
            string Day = "01";
            double date_start = csFunctions.PersianToGregorian(Year + Month + Day).ToOADate();

            string Year1 = csFunctions.GetDateItem(StartDate, 2).ToString();
            string Month1 = csFunctions.GetDateItem(StartDate, 1).ToString("00");
            string Day1 = csFunctions.DayofMonth(StartDate).ToString("00");
            double date_end = csFunctions.PersianToGregorian(Year1 + Month1 + Day1).ToOADate();

            // These are the year bounds as Persian date text, e.g. "14020101" and "14021229",
            // converted to OA dates.
            double shSal = csFunctions.PersianToGregorian(csFunctions.GetDateItem(StartDate, 2) + "0101").ToOADate();
            double peSal = csFunctions.PersianToGregorian(csFunctions.GetDateItem(StartDate, 2) + "1229").ToOADate();

            #endregion


            // The procedure returns a code in mor and may change flag through ref. Only the
            // combinations tested below show a message; any other result stays silent.
            int? flag = 0;
            var mor = _stProvider.Sp_InsudpMorMam(EmpNo, StartDate, EndDate, int.Parse(drpDutyType.SelectedValue), Request, 0,
                  RadifID, txtBabat.Text,"","","", true, oldStart, oldEnd, date_start, date_end, shSal, peSal, ref flag);
            // Type 60 has two extra outcomes, flag 4 or 5 with mor 0, and its log takes the dates
            // from the re-read record.
            if (int.Parse(drpDutyType.SelectedValue) == 60)
            {
                if (flag == 0 && mor == 6)
                    Ucmsg.Text = "تداخل";
                else if (flag == 0 && mor == 7)
                {
                    Ucmsg.Text = "ثبت شد";
                    // After a successful save, the record is re-read by its number so the log
                    // stores what was saved; the user comes from the session entry
                    // UserManage.IntUserInfo.
                    var currMor = _stProvider.GetMorMamByRefNum(RadifID);
                    LogMor_Mam InsertobjLog = new LogMor_Mam();
                    var User = (SeldaFen.Class.UserSessionEntity)Session[UserManage.IntUserInfo];
                    // Number and user fields pass through ConvertXorToString before being stored
                    // in the log.
                    InsertobjLog.Emp_No = PelbeLixProperties.ConvertXorToString(EmpNo.ToString());
                    InsertobjLog.UserID = PelbeLixProperties.ConvertXorToString(User.UserName.ToString());
                    InsertobjLog.IssueDate = currMor.ISU_DATE.Value;
                    InsertobjLog.S_Date = currMor.S_DATE.Value;
                    InsertobjLog.E_Date = currMor.E_DATE.Value;
                    InsertobjLog.OldIssue = currMor.ISU_DATE.Value;
                    InsertobjLog.Requested = PelbeLixProperties.ConvertXorToString(currMor.REQUESTED.ToString());
                    InsertobjLog.Typ = PelbeLixProperties.ConvertXorToString(currMor.TYP.ToString());
                    InsertobjLog.Inc_Typ = PelbeLixProperties.ConvertXorToString(currMor.INC_TYP.ToString());
                    InsertobjLog.Status = 2;
                    InsertobjLog.Babat = currMor.BABAT;
                    InsertobjLog.RefNumber = (long)RadifID;
                    InsertobjLog.DateofInsert = DateTime.Now;
                    _stProvider.LogMor_Mam_Insert(InsertobjLog);

                }
                else if (flag == 4 && mor == 0)
                    Ucmsg.Text = "سقف استعلاجی تداخل سالیانه";
                else if (flag == 5 && mor == 0)
                    Ucmsg.Text = "سقف استعلاجی تداخل ماهیانه";
            }
            else
            {
                if (flag == 0 && mor == 6)
                    Ucmsg.Text = "تداخل";
                else if (flag == 0 && mor == 7)
                {
                    Ucmsg.Text = "ثبت شد";
                    var currMor = _stProvider.GetMorMamByRefNum(RadifID);
                    LogMor_Mam InsertobjLog = new LogMor_Mam();
                    var User = (SeldaFen.Class.UserSessionEntity)Session[UserManage.IntUserInfo];
                    InsertobjLog.Emp_No = PelbeLixProperties.ConvertXorToString(EmpNo.ToString());
                    InsertobjLog.UserID = PelbeLixProperties.ConvertXorToString(User.UserName.ToString());
                    InsertobjLog.IssueDate = currMor.ISU_DATE.Value;
                    // Unlike the type 60 branch, this log stores the dates the record had before
                    // editing.
                    InsertobjLog.S_Date = oldStart;
                    InsertobjLog.E_Date = oldEnd;
                    InsertobjLog.OldIssue = currMor.ISU_DATE.Value;
                    InsertobjLog.Requested = PelbeLixProperties.ConvertXorToString(currMor.REQUESTED.ToString());
                    InsertobjLog.Typ = PelbeLixProperties.ConvertXorToString(currMor.TYP.ToString());
                    InsertobjLog.Inc_Typ = PelbeLixProperties.ConvertXorToString(currMor.INC_TYP.ToString());
                    InsertobjLog.Status = 2;
                    InsertobjLog.Babat = currMor.BABAT;
                    InsertobjLog.RefNumber = (long)RadifID;
                    InsertobjLog.DateofInsert = DateTime.Now;
                    _stProvider.LogMor_Mam_Insert(InsertobjLog);
                }
            }

            // Re-enables the inputs whatever the outcome, ending the disabled state that
            // btnOk_Click may have set.
            ActiveObjectes(true);
        }
        #endregion Method
        #endregion Method

        #region Call Back
        /// <summary>
        /// Answers as "code-value": "5-0" when hdIsActive is "1", "0-0" when the end is before the
        /// start, "4-0" on the type 57 time path with no employee, "1-" plus the duration on
        /// success, and "3-0" on any exception, such as a bad date or an argument with no '-'.
        /// </summary>
        public string GetCallbackResult()
        {
            string retemp = "";

            try
            {

                // اول بررسی کردن که آیا کارت فعال است یا خیر
                if (hdIsActive.Value == "1")
                {
                    // اگر کارت فعال است 
                    // چراغ قرمز و پیغام نمایش داده می شود در غیر اینصورت مدت نمایش داده می شود
                    return "5" + "-" + 0;
                }

                string[] arr = returnValue.Split('-');
                var dateFrom = csFunctions.PersianToGregorian(csFunctions.NormalizeDate(arr[0]).Replace("/", ""));
                var dateTo = csFunctions.PersianToGregorian(csFunctions.NormalizeDate(arr[1]).Replace("/", ""));

                if (dateTo < dateFrom)
                    retemp = "0-0";
                else
                {
                    string reqd;
                    int dutyType = int.Parse(drpDutyType.SelectedValue);
                    // With IS_MOR_DAY false and type 57, Sp_MorTime returns a time amount for the
                    // range, using the start's Persian date and whether the end's Gregorian year
                    // is a leap year. Results of -2 and -3 are shown as zero.
                    if (!_stProvider.useParmfileDate().IS_MOR_DAY.Value && dutyType == 57)
                    {
                        if (hdEmp_No.Value == "")
                            return "4-0";
                        double time = _stProvider.Sp_MorTime(long.Parse(hdEmp_No.Value), dateFrom.ToOADate(),
                            dateTo.ToOADate(), csFunctions.GetPersianDate(dateFrom, false),
                            DateTime.IsLeapYear(dateTo.Year));
                        if (time == -2.0 || time == -3.0)
                        {
                            time = 0;
                            reqd = time.DoubleToTimeString_Six();
                        }
                        else
                        {
                            reqd = time.DoubleToTimeString_Six();
                        }
                    }
                    else
                    {
                        // Inclusive day count: a range from the 3rd to the 5th returns "1-3".
                        reqd = (dateTo.ToOADate() - dateFrom.ToOADate() + 1).ToString();
                    }

                    retemp = "1-" + reqd;
                }



                return retemp;
            }
            catch
            {
                return "3-0";
            }
        }
        /// <summary>
        /// ASP.NET calls this before GetCallbackResult on each callback. An empty argument leaves
        /// returnValue null on the new page instance, so the Split call fails and the answer is
        /// "3-0".
        /// </summary>
        public void RaiseCallbackEvent(string eventArgument)
        {
            if (!string.IsNullOrEmpty(eventArgument))
            {
                returnValue = eventArgument;
            }
        }
    #endregion Call Back
    }
} 
