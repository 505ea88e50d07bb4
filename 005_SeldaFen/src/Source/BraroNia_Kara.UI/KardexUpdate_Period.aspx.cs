/*
 * Loads an existing leave record named by the RefID query value, lets the user change its start
 * and end dates, leave time and reason, and saves the change through a stored procedure. The leave
 * time is recomputed on the server either by a postback (imgCalc_Click) or by an ASP.NET client
 * callback: RaiseCallbackEvent stores the client's date pair, and GetCallbackResult turns it into
 * a dash-separated status string. Saving starts at btnSave_Click, which runs several checks and
 * may open a confirmation dialog; confirming goes straight to Save, and cancelling re-enables the
 * inputs. Hidden fields carry the employee number and the record's original dates between
 * requests, because Save needs both the old and the new dates.
 */
using System;
using ZalroRio.Web.UI.Controls;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Common;
using Core;
using SeldaFen.Class;

namespace SeldaFen
{
    public partial class KardexUpdate_Period : System.Web.UI.Page, System.Web.UI.ICallbackEventHandler
    {
        /// <summary>
        /// One provider instance serves every database call made during a request.
        /// </summary>
        CoreProvider _stProvider=new CoreProvider ();
        /// <summary>
        /// Set by RaiseCallbackEvent and read by GetCallbackResult within the same callback
        /// request; it stays null if the callback argument was empty.
        /// </summary>
        protected string returnValue;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Handlers are attached here rather than in markup, so the confirmation control's OK
            // and Cancel buttons reach Confirm_Click and ConfirmCancel_Click.
            InitializeComponent();
        }
        #region Kernel
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.UcConfirm1.OKClick += new System.EventHandler(this.Confirm_Click);
            this.UcConfirm1.CancelClick += new System.EventHandler(this.ConfirmCancel_Click);
        }
        /// <summary>
        /// Cancelling a confirmation hides the dialog and re-enables the inputs that btnSave_Click
        /// disabled before showing it.
        /// </summary>
        private void ConfirmCancel_Click(object sender, EventArgs e)
        {
            this.UcConfirm1.ShowMsg(false, BtnCaps.OkCancel);
            ActiveObjectes(true);
        }
        /// <summary>
        /// Confirming calls Save directly, so any checks in btnSave_Click after the one that raised
        /// the dialog are not run.
        /// </summary>
        private void Confirm_Click(object sender, EventArgs e)
        {
            Save();
            UcConfirm1.ShowMsg(false, BtnCaps.OkCancel);
        }
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            
            //<----------------> عمليات مربوط به فراخواني كالبك سرور
            System.Web.UI.ClientScriptManager cm = Page.ClientScript;
            // Registers a client function CallServer(arg) that sends arg to RaiseCallbackEvent and
            // passes the reply from GetCallbackResult to the page's ReceiveServerData script.
            string cbReference = cm.GetCallbackEventReference(this, "arg", "ReceiveServerData", "null");
            string callbackScript = "function CallServer(arg) {" + cbReference + "; }";
            cm.RegisterClientScriptBlock(this.GetType(),
            "CallServer", callbackScript, true);

            // The record is loaded only on the first request, and only when RefID is given;
            // postbacks keep the values the user has edited.
            if (!IsPostBack)
            {
                if (Request.QueryString["RefID"] != null)
                {
                    long RefID = long.Parse(Request.QueryString["RefID"]);
                    MOR_MAM _MorMam = _stProvider.GetMorMamByRefNum(RefID);
                    hdEmpNo.Value = _MorMam.EMP_NO.ToString();
                    // S_DATE is stored as a number; it is turned into a Persian date string for
                    // display and then into a Gregorian DateTime for the date picker.
                    string sDate = Common.csFunctions.GetPersianDatedouble(_MorMam.S_DATE.Value, false);
                    DateTime StartDate = csFunctions.PersianToGregorian(sDate);
                    DateStart.SelectedDateTime = StartDate;
                    DateStart.Text = sDate;
                    hdStartDate.Value = StartDate.ToString();
                    // The stored values are kept unchanged so Save can pass the record's original
                    // dates to the procedure and the log.
                    hdOldStartDate.Value = _MorMam.S_DATE.ToString();

                    string eDate = Common.csFunctions.GetPersianDatedouble(_MorMam.E_DATE.Value, false);
                    DateTime EndDate = csFunctions.PersianToGregorian(eDate);

                    DateEnd.SelectedDateTime = EndDate;
                    DateEnd.Text = eDate;
                    hdEndDate.Value = EndDate.ToString();
                    hdOldEndDate.Value = _MorMam.E_DATE.ToString();

                    EMPLOYEE _Emp = _stProvider.EMPLOYEE_GetByID(_MorMam.EMP_NO.Value);
                    // An inactive employee only gets a message here; the fields are still filled.
                    if (!_Emp.SYS_ACTIVE)
                    {
                        lblMsg.Text = "کاربر غیر فعال";
                    }
                    else
                    {
                        hdIsActive.Value = "0" ;
                        lblMsg.Text = "";
                    }
                    lblCardNo.Text = _Emp.EMP_NO.ToString();
                    lblFamily.Text = _Emp.NAME + " " + _Emp.FAMILY;
                    lblIsuDate.Text = csFunctions.GetPersianDatedouble(_MorMam.ISU_DATE.Value, true);
                    txtMorTime.Text = Class.MyExtentions.DoubleToTimeString_Six(_MorMam.REQUESTED.Value);
                    txtBabat.Text = _MorMam.BABAT;
                }
            }
        }

        /// <summary>
        /// Writes the edited leave record and, when the procedure reports success, adds a log entry
        /// built from the record as reread after the update.
        /// </summary>
        protected void Save()
        {
            double EmpNo = double.Parse(hdEmpNo.Value);
            double StartDate = DateStart.SelectedDateTime .Value.ToOADate();
            double EndDate = DateEnd.SelectedDateTime.Value.ToOADate();
            // Recomputes the leave time from the chosen dates; this overwrites the user's text, so
            // the time that gets saved is the recalculated one, and a failed check leaves btnSave
            // disabled and stops the save.
            imgCalc_Click(null, null);
            if (!btnSave.Enabled)
            {
                ActiveObjectes(true);
                btnSave.Enabled = false;
                return;
            }
            double XORMorTime = MyExtentions.TimeToDouble(txtMorTime);

            double oStart_Date = double.Parse(hdOldStartDate.Value);
            double oEnd_Date = double.Parse(hdOldEndDate.Value);

            // Builds a yyyyMMdd-style Persian string from date items 2 and 1 of the old start date
            // (month padded to two digits) with day "01", giving the first day of that month as an
            // OADate.
            double MonthStart = csFunctions.PersianToGregorian(csFunctions.GetDateItem(oStart_Date, 2) + ((csFunctions.GetDateItem(oStart_Date, 1)).ToString("00")) + "01").ToOADate();
            double OldStartDay = csFunctions.PersianToGregorian(csFunctions.GetDateItem(oStart_Date, 2) + ((csFunctions.GetDateItem(oStart_Date, 1)).ToString("00")) + (csFunctions.DayofMonth(oStart_Date)).ToString("00")).ToOADate();
            double YearStart = csFunctions.PersianToGregorian(csFunctions.GetDateItem(StartDate, 2) + "0101").ToOADate();
            // The first day of the next Persian year minus one OADate day gives the last day of
            // the year that contains the new start date.
            double YearEnd = csFunctions.PersianToGregorian((csFunctions.GetDateItem(StartDate, 2) + 1) + "0101").ToOADate() - 1;
            int? ReturnVal = 0;
            long RefID = long.Parse(Request.QueryString["RefID"]);
            // The result code comes back through the ref argument; the constant 57 is passed to
            // this procedure and to Sp_CheckMorkhasiBetweenTatiel alike.
            ReturnVal = _stProvider.Sp_InsudpMorMam(EmpNo,
                StartDate,
                EndDate,
                57,
                XORMorTime,
                0,
                RefID,
                txtBabat.Text,
                "",
                "",
                "",
                true,
                oStart_Date,
                oEnd_Date,
                MonthStart,
                OldStartDay, YearStart,
                YearEnd,
                ref ReturnVal);
            // Code 6 only shows a message; nothing is logged.
            if (ReturnVal == 6)
            {
                ucMsg.Text = "تداخل";
            }
            // Code 7 is the only case that writes a log entry, with Status 2 and the original
            // start and end dates.
            if (ReturnVal == 7)
            {
                ucMsg.Text = "ثبت شد";
                MOR_MAM _MorMam = _stProvider.GetMorMamByRefNum(RefID);
                LogMor_Mam _Log = new LogMor_Mam();
                var _session = (Class.UserSessionEntity)Session["USERINFO"];
                _Log.Emp_No = EmpNo.ToString().ConvertXorToString();
                _Log.UserID = _session.UserName.ToString().ConvertXorToString();
                _Log.IssueDate = _MorMam.ISU_DATE.Value;
                _Log.S_Date = oStart_Date;
                _Log.E_Date = oEnd_Date;
                _Log.OldIssue = _MorMam.ISU_DATE.Value;
                _Log.Requested = _MorMam.REQUESTED.ToString().ConvertXorToString();
                _Log.Typ = _MorMam.TYP.ToString().ConvertXorToString();
                _Log.Inc_Typ = _MorMam.INC_TYP.ToString().ConvertXorToString();
                _Log.Status = 2;
                _Log.Babat = _MorMam.BABAT;
                _Log.RefNumber = RefID;
                _Log.DateofInsert = DateTime.Now;
                _stProvider.LogMor_Mam_Insert(_Log);
            }
            ActiveObjectes(true);
        }
        /// <summary>
        /// Checks that the last two characters are a valid minute: "08:45" gives 1, "08:75" gives
        /// 0, and a string that is too short or not numeric there gives 2.
        /// </summary>
        protected int CheckTime(string Time)
        {
            try
            {
                int Value = int.Parse(Time.Substring(Time.Length - 2, 2));
                if (Value <= 59) return 1;
                else return 0;
            }
            catch
            {
                return 2;
            }
        }
        /// <summary>
        /// Reads the hour from five characters before the end and the minute from the last two:
        /// "24:00" gives 1, "24:10" gives 0, "23:59" gives 1, "25:00" gives 0, and input that does
        /// not parse gives 2.
        /// </summary>
        protected int CheckHour(string Time)
        {
            try
            {
                int H = int.Parse(Time.Substring(Time.Length - 5, 2));
                int M = int.Parse(Time.Substring(Time.Length - 2, 2));
                if (H == 24 && M == 0) return 1;
                else if (H == 24 && M != 0) return 0;
                else if (H < 25) return 1;
                else return 0;
            }
            catch
            {
                return 2;
            }
        }
        /// <summary>
        /// Enables or disables every editable input and the save button together; they are disabled
        /// while a confirmation is shown.
        /// </summary>
        protected void ActiveObjectes(bool _ActiveDisactive)
        {
            txtBabat.Enabled = _ActiveDisactive;
            btnSave.Enabled = _ActiveDisactive;
            DateEnd.Enabled = _ActiveDisactive;
            DateStart.Enabled = _ActiveDisactive;
            txtMorTime.Enabled = _ActiveDisactive;
        }

        protected void btnPostback_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculates the leave time on the server; the save button is enabled again at the start
        /// and disabled on any failure.
        /// </summary>
        protected void imgCalc_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            btnSave.Enabled = true;
            ucMsg.Text = "";
            // A null date makes this comparison false, so the explicit null check below is what
            // stops the calculation.
            if (DateStart.SelectedDateTime > DateEnd.SelectedDateTime)
            {
                btnSave.Enabled = false;
                ucMsg.Text = "تاریخ شروع از تاریخ خاتمه بزرگتر است!";
                return;
            }
            if (DateStart.SelectedDateTime == null || DateEnd.SelectedDateTime == null) return;
            if (_stProvider.useParmfileDate().IS_MOR_DAY.Value)
            {
                // In day mode the count includes both ends: from the 1st to the 3rd gives 3 - 1 +
                // 1 = 3 days.
                txtMorTime.Text = (DateEnd.SelectedDateTime.Value.ToOADate() - DateStart.SelectedDateTime.Value.ToOADate()+1).ToString();
                return;
            }
            double dTime = _stProvider.Sp_MorTime(long.Parse(hdEmpNo.Value), DateStart.SelectedDateTime.Value.ToOADate(), DateEnd.SelectedDateTime.Value.ToOADate(), DateStart.SelectedDateTime.Value.GetPersianDate(false), DateTime.IsLeapYear(DateStart.SelectedDateTime.Value.Year));
            // The procedure returns -2 or -3 when the employee has no rotation schedule; the time
            // is shown as zero and saving is blocked.
            if (dTime == -2 || dTime == -3)
            {
                ucMsg.Text = "برنامه چرخشی تعریف نشده";
                double Zero = 0;
                txtMorTime.Text = MyExtentions.DoubleToTimeString_Six(Zero);
                btnSave.Enabled = false;
                return;
            }
            txtMorTime.Text = MyExtentions.DoubleToTimeString_Six(dTime);
        }

        /// <summary>
        /// Runs its checks in order (time format, leave on a holiday, negative balance, existing
        /// attendance records), and the first check that fails opens a confirmation dialog and
        /// stops; Save runs only if none fail.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            double parsedTime;
            // Only a CheckTime result of 0 is rejected here; a result of 2 is rejected only if the
            // text, with colons removed, does not parse as a number.
            if (CheckTime(txtMorTime.Text) == 0 || !double.TryParse(txtMorTime.Text.Replace(":", ""), out parsedTime))
            {
                lblMsg.Text = "زمان  صحیح وارد شود";
                return;
            }
            if (hdEmpNo.Value == "") return;
            double EmpNo = double.Parse(hdEmpNo.Value);
            double StartDate = DateStart.SelectedDateTime.Value.ToOADate();
            double EndDate = DateEnd.SelectedDateTime.Value.ToOADate();
        
            double XORMorTime = MyExtentions.TimeToDouble(txtMorTime);

            int? Returnval = 0;

            // A nonzero or null result from the holiday procedure triggers the confirmation.
            _stProvider.Sp_CheckMorkhasiBetweenTatiel((long)EmpNo, StartDate, EndDate, 57, ref Returnval);
            if ( Returnval!=0 || Returnval==null)
            {
                ActiveObjectes(false);
                UcConfirm1.SetMsg("مرخصی در روز تعطیل در نظر گرفته نشده لطفا تاریخ خود را چک کنید و یا برای ادامه تائید را بفشارید");
                UcConfirm1.ShowMsg(true, BtnCaps.OkCancel);
                return;
            }
            
            PARMFILE _Parm = _stProvider.useParmfileDate();

            short _NegaMor = 0;
            // In day mode the allowed debt comes from MOR_DEBT; otherwise the threshold is zero,
            // so only a negative time triggers this check.
            if (_Parm.IS_MOR_DAY.Value)
            {
                _NegaMor = _Parm.MOR_DEBT.Value;
            }

            if (XORMorTime < _NegaMor)
            {
                // The check asks for confirmation only when NEGA_MOR is 2; with any other value it
                // continues to the next check.
                if (_Parm.NEGA_MOR.Value == 2)
                {
                    ActiveObjectes(false);
                    UcConfirm1.SetMsg("مانده مرخصي اين فرد منفي ميباشد آيا مايل به ثبت مرخصي ميباشيد");
                    UcConfirm1.ShowMsg(true, BtnCaps.OkCancel);
                    return;
                }
            }

            List<DataFile> _ListDataFile = _stProvider.GetDataFileDataByEmpNo(EmpNo, StartDate, EndDate);
            string msg = "";
            int iChk = 0;
            if (_ListDataFile.Count > 0)
            {
                foreach (DataFile _DataFile in _ListDataFile)
                {
                    iChk++;
                    msg += _DataFile.TIME_.ShortToTimeString() + "<br>";
                    // Lists at most four attendance times in the confirmation message.
                    if (iChk == 4) break;
                }
                ActiveObjectes(false);
                UcConfirm1.SetMsg("در ماه فوق تردد وجود دارد،آیا تمایل به ثبت مرخصی دارید<br>" + msg);
                UcConfirm1.ShowMsg(true, BtnCaps.OkCancel);
                return;
            }
            Save();
        }
        
        /// <summary>
        /// Returns "5-0-0" when hdIsActive is "1", "0-0-0" when the end date is before the start
        /// date, "1-&lt;days&gt;-1" in day mode, "1-&lt;zero time&gt;-2" when the employee has no
        /// rotation schedule, "1-&lt;time&gt;" otherwise, and "3-0-0" on any exception.
        /// </summary>
        public string GetCallbackResult()
        {
            string returnResult="";
            try
            {
                if (hdIsActive.Value=="1")
                {
                    return "5-0-0";
                }
                // The argument is expected as "start-end" with slash-separated Persian dates; a
                // null returnValue or a malformed value throws and ends in "3-0-0".
                string[] arg = returnValue.Split("-");
                DateTime StartDate = csFunctions.NormalizeDate(arg[0]).Replace("/", "").PersianToGregorian();
                DateTime EndDate = csFunctions.NormalizeDate(arg[1]).Replace("/", "").PersianToGregorian();
                if (EndDate < StartDate)
                {
                    returnResult = "0-0-0";
                    return returnResult;
                }
                string resultMorTime = "";
                if (_stProvider.useParmfileDate().IS_MOR_DAY.Value)
                {
                     // From the 1st to the 3rd this yields "3-1", so the reply is "1-3-1".
                     resultMorTime = (EndDate.ToOADate() - StartDate.ToOADate()+1).ToString() + "-1";
                }
                else
                {
                    double dTime = _stProvider.Sp_MorTime(long.Parse(hdEmpNo.Value), StartDate.ToOADate(), EndDate.ToOADate(), StartDate.GetPersianDate(false), DateTime.IsLeapYear(StartDate.Year));
                    if (dTime == -2 || dTime == -3)
                    {
                        double Zero = 0;
                        resultMorTime = MyExtentions.DoubleToTimeString_Six(Zero) + "-2";
                    }
                    else
                    {
                        resultMorTime = MyExtentions.DoubleToTimeString_Six(dTime);
                    }
                }
                
                returnResult = "1-" + resultMorTime;
                return returnResult;
            }
            catch
            {
                returnResult = "3-0-0";
                return returnResult;
            }
        }
        /// <summary>
        /// ASP.NET calls this before GetCallbackResult; an empty argument is ignored, which leaves
        /// returnValue null on a new page instance.
        /// </summary>
        public void RaiseCallbackEvent(string eventArgument)
        {
            if (!String.IsNullOrEmpty(eventArgument))
            {
                returnValue = eventArgument;
            }
        }
    }
}
