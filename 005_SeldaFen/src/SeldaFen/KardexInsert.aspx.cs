/*
 * Creates a new record for the employee given by the EmpID query value, using a start and end date
 * picked on the page and a time amount computed from them. The amount comes either from
 * imgCalc_Click on postback or from the client callback pair RaiseCallbackEvent and
 * GetCallbackResult. IS_MOR_DAY in the parameter file decides whether it is a day count or a time
 * from Sp_MorTime. btnSave_Click requires hdCalculate to be "1", then runs holiday, balance and
 * recorded-times checks; any of these can open UcConfirm1, whose OK event calls Save. Save repeats
 * the calculation, calls Sp_InsudpMorMam and, on success, writes a log row.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ZalroRio.Web.UI.Controls;
using Common;
using Core;
using SeldaFen.Class;

namespace SeldaFen
{
    public partial class KardexInsert : System.Web.UI.Page, ICallbackEventHandler
    {
        /// <summary>
        /// Holds the argument from RaiseCallbackEvent until GetCallbackResult reads it in the same
        /// callback request.
        /// </summary>
        protected string returnValue;

        protected void Page_Load(object sender, EventArgs e)
        {                        

            // get a reference to a WebForm_DoCallback JavaScript method 
            ClientScriptManager cs = Page.ClientScript;
            // The callback script is registered on every request, postbacks included, so the
            // client function CallServer stays available. Its result is handed to
            // ReceiveServerData on the client.
            String cbReference = cs.GetCallbackEventReference(this, "arg", "ReceiveServerData", "null");

            ////Create the  function that will be called on the client side by  
            //// client script to initiate the callback event
            string callbackScript = "function CallServer(arg) {" + cbReference + "; }";
            cs.RegisterClientScriptBlock(this.GetType(), "CallServer", callbackScript, true);

            // Employee data and defaults are loaded only on the first request that carries EmpID.
            if (!Page.IsPostBack  && Request.QueryString["EmpID"] != null)
            {
                txtMorTime.Visible = true;
                txtMorTimeIsMorDate.Visible = false;

                int m, h;

                var emp_no = double.Parse(Request.QueryString["EmpID"]);

                hdEmpNo.Value = emp_no.ToString();
                var emp = _stProvider.EMPLOYEE_GetByID(emp_no);
                if (emp.SYS_ACTIVE == false)
                {
                    lblMsg.Text = "کاربر غیر فعال";
                }
                else
                {
                    lblMsg.Text = "";
                    // hdIsActive is set to "0" here; GetCallbackResult returns its "5-0-0" code
                    // only when the field holds "1".
                    hdIsActive.Value = "0";
                }
                lblCardNo.Text = emp.EMP_NO.ToString();
                lblFamily.Text = emp.NAME + " " + emp.FAMILY;


                lblIsuDate.Text = csFunctions.GetPersianDate(DateTime.Now);
                // Both pickers default to today, giving a one-day range.
                DateStart.SelectedDateTime = DateTime.Now;
                DateEnd.SelectedDateTime = DateTime.Now;

                if (Request.QueryString["RemTime"] != null)
                {
                    var parm = _stProvider.PARMFILE_GetLast();
                    // When IS_MOR_DAY is false, the balance is parsed as an integer time and split
                    // by getDayAndTimestring into days and a remaining time. When it is true, the
                    // raw query value is shown unparsed, so it is HTML-encoded.
                    if (!parm.IS_MOR_DAY.Value)
                    {
                        int rem_Time = int.Parse(Request.QueryString["RemTime"]);

                        _stProvider.getDayAndTimestring(emp_no, rem_Time, out m, out h);
                        lblMandeh.Text = string.Format("مانده مرخصی {0} معادل {1} روز و {2} ساعت  میباشد",
                                                        MyExtentions.IntToTimeString(rem_Time),
                                                        m.ToString(),
                                                        MyExtentions.IntToTimeString(h));
                        txtMorTime.Visible = true;
                        txtMorTimeIsMorDate.Visible = false;
                    }
                    else
                    {
                        lblMandeh.Text = "مانده مرخصی " + HttpUtility.HtmlEncode(Request.QueryString["RemTime"]) + "  ساعت میباشد";
                        txtMorTime.Visible = false;
                        txtMorTimeIsMorDate.Visible = true;
                    }
                }
                else
                    ucMsg.Text = "مانده ثبت نشده";                
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.UcConfirm1.OKClick += new System.EventHandler(this.Confirm_Click);
            this.UcConfirm1.CancelClick += new System.EventHandler(this.ConfirmCancel_Click);
        }


        private void ConfirmCancel_Click(object sender, EventArgs e)
        {
            UcConfirm1.ShowMsg(false, BtnCaps.OkCancel);
            ActiveObjectes(true);
        }

        private void Confirm_Click(object sender, EventArgs e)
        {
            Save();            
            UcConfirm1.ShowMsg(false, BtnCaps.OkCancel);
        }

        protected void ActiveObjectes(bool _ActiveDisactive)
        {
            txtBabat.Enabled = _ActiveDisactive;
            btnSave.Enabled = _ActiveDisactive;
            DateEnd.Enabled = _ActiveDisactive;
            DateStart.Enabled = _ActiveDisactive;
            txtMorTime.Enabled = _ActiveDisactive;
        }

        protected void Save()
        {
            var parm = _stProvider.PARMFILE_GetLast();
            // Users other than admin cannot save a start date older than InvalidMonthToEdit times
            // 30 days. With 2 the limit is 60 days, so a start 61 days ago is refused. A setting
            // of zero skips the check.
            if (parm.InvalidMonthToEdit != 0 && Session["UserName"].ToString().ToLower() != "admin")
            {
                var dateD = DateStart.SelectedDateTime.Value;
                var dateE = DateEnd.SelectedDateTime.Value;
                DateTime now = DateTime.Now;
                var dif = now.Subtract(dateD);

                double diff = dif.TotalDays;
                if (diff > parm.InvalidMonthToEdit * 30)
                {
                    ucMsg.Text = "شما قادر به ثبت این درخواست نمیباشید";
                    ActiveObjectes(true);
                    return;
                }
            }

            double _EMP_NO = double.Parse(hdEmpNo.Value);
            double _S_DATE = DateStart.SelectedDateTime.Value.ToOADate();
            double _E_DATE = DateEnd.SelectedDateTime.Value.ToOADate();

            // The time is read from whichever box IS_MOR_DAY makes visible.
            var morTime = SeldaFen.Class.MyExtentions.TimeToDouble(parm.IS_MOR_DAY.Value ? txtMorTimeIsMorDate : txtMorTime);
            double sideEnd = 0.0;
            double sideStart = 0.0;
            double dayStart = 0.0;
            double dayEnd = 0.0;
            // Recalculates and revalidates the dates. imgCalc_Click disables btnSave when the
            // start is after the end or no rotation schedule exists, and the next check reads that
            // state.
            imgCalc_Click(null, null);
            if (!btnSave.Enabled)
            {
                ActiveObjectes(true);
                // ActiveObjectes re-enables the button, so it is switched off again to keep the
                // failed state visible.
                btnSave.Enabled = false;
                return;
            }


            // Same bounds as on the edit page: sideStart is the first day of the start date's
            // month, and sideEnd is that month with DayofMonth as the day. dayStart and dayEnd are
            // the first and last days of its year.
            int year1 = csFunctions.GetDateItem(_S_DATE, 2);
            DateTime date_x = csFunctions.PersianToGregorian(year1 + csFunctions.GetDateItem(_S_DATE, 1).ToString("00") + "01");
            sideStart = date_x.ToOADate();

            int year2 = csFunctions.GetDateItem(_S_DATE, 2);
            DateTime date1 = csFunctions.PersianToGregorian(year2 + csFunctions.GetDateItem(_S_DATE, 1).ToString("00") + csFunctions.DayofMonth(_S_DATE).ToString("00"));
            sideEnd = date1.ToOADate();
            int year3 = csFunctions.GetDateItem(_S_DATE, 2);
            DateTime date2 = csFunctions.PersianToGregorian(year3 + "0101");
            dayStart = date2.ToOADate();
            int year = csFunctions.GetDateItem(_S_DATE, 2);
            DateTime date3 = csFunctions.PersianToGregorian((year + 1) + "0101").AddDays(-1);
            dayEnd = date3.ToOADate();
            int? haserror = 0;
            // A new record passes reference 0 and false where the edit page passes the RefID and
            // true, with sp_mor_ins as the type value.
            var ret = _stProvider.Sp_InsudpMorMam(_EMP_NO, _S_DATE, _E_DATE, (int)MorType.Mam, morTime
                , (int)SpBanks.sp_mor_ins, 0, txtBabat.Text, "", "", "", false, 0, 0,
                sideStart, sideEnd, dayStart, dayEnd, ref haserror);

            if ((int)ret == (int)Alarm.Intersection)
            {
                ucMsg.Text = "تداخل";
            }
            else
                if ((int)ret == (int)Alarm.LocalSave)
                {
                    ucMsg.Text = "ثبت شد";

                    // The saved row is looked up again by employee, start, end and type to get its
                    // issue date and reference number for the log.
                    var model = _stProvider.GetMorMamByFields(_EMP_NO, _S_DATE, _E_DATE, (int)MorType.Mam);
                    if (model != null)
                    {
                        var lo = new LogMor_Mam();
                        var userInfo = (UserSessionEntity)Session["USERINFO"];
                        // Several log fields go through ConvertXorToString, while the dates, Babat
                        // and RefNumber are stored as they are. OldIssue equals IssueDate because
                        // this is an insert.
                        lo.Emp_No = PelbeLixProperties.ConvertXorToString(_EMP_NO.ToString());
                        lo.UserID = PelbeLixProperties.ConvertXorToString(userInfo.UserName.ToString());
                        lo.IssueDate = model.ISU_DATE.Value;
                        lo.S_Date = model.S_DATE.Value;
                        lo.E_Date = model.E_DATE.Value;
                        lo.OldIssue = model.ISU_DATE.Value;
                        lo.Requested = PelbeLixProperties.ConvertXorToString(model.REQUESTED.ToString());
                        lo.Typ = PelbeLixProperties.ConvertXorToString(model.TYP.ToString());
                        lo.Inc_Typ = PelbeLixProperties.ConvertXorToString(model.INC_TYP.ToString());
                        lo.Status = 1;
                        lo.Babat = model.BABAT;
                        lo.RefNumber = model.RefNumber;
                        lo.DateofInsert = DateTime.Now;
                        _stProvider.LogMor_Mam_Insert(lo);
                    }
                }

            ActiveObjectes(true);
        }


        protected void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run in order, and the first one that opens the confirm dialog ends the
            // handler. If the user then confirms, the later checks are skipped.
            if (hdEmpNo.Value == "") return;

            // hdCalculate becomes "1" only after imgCalc_Click or a callback has computed the
            // time.
            if (hdCalculate.Value != "1")
            {
                ucMsg.Text = "لطفا کلید محاسبه را انتخاب کنید";
                return;
            }

            double _EMP_NO = double.Parse(hdEmpNo.Value);
            double _S_DATE = DateStart.SelectedDateTime.Value.ToOADate();
            double _E_DATE = DateEnd.SelectedDateTime.Value.ToOADate();
            var _MORTIME = SeldaFen.Class.MyExtentions.TimeToDouble(_stProvider.useParmfileDate().IS_MOR_DAY.Value ? txtMorTimeIsMorDate : txtMorTime);
            var retVal = 0;

            int? _retVal = 0;
            _stProvider.Sp_CheckMorkhasiBetweenTatiel(Convert.ToInt64(_EMP_NO), _S_DATE, _E_DATE, (int)MorType.Mam, ref _retVal);
            retVal = (int)_retVal;
            // A result of -1 from the holiday check asks for confirmation. The inputs stay
            // disabled until OK saves or Cancel re-enables them.
            if (retVal == -1)
            {
                ActiveObjectes(false);
                UcConfirm1.SetMsg("مرخصی در روز تعطیل در نظر گرفته نشده لطفا تاریخ خود را چک کنید و یا برای ادامه تائید را بفشارید");
                UcConfirm1.ShowMsg(true, BtnCaps.OkCancel);
                return;
            }
            var parm = _stProvider.useParmfileDate();
            short debt = 0;
            // debt stays 0 unless day mode is on and MOR_DEBT is set. For example, with MOR_DEBT 5
            // a request of 3 days is below it and, if NEGA_MOR is 2, asks for confirmation.
            if (parm.IS_MOR_DAY.Value)
            {
                if (parm.MOR_DEBT != null)
                    debt = parm.MOR_DEBT.Value;
            }
            if (_MORTIME < debt)
            {
                if (parm.NEGA_MOR.Value == 2)
                {
                    ActiveObjectes(false);
                    UcConfirm1.SetMsg("مانده مرخصي اين فرد منفي ميباشد آيا مايل به ثبت مرخصي ميباشيد");
                    UcConfirm1.ShowMsg(true, BtnCaps.OkCancel);
                    return;
                }
            }

            // Recorded times in the range also ask for confirmation. The message lists at most the
            // first four, each formatted by ShortToTimeString.
            var data = _stProvider.GetDataFileDataByEmpNo(_EMP_NO, _S_DATE, _E_DATE);
            string time = "";
            int i = 0;
            if (data.Count > 0)
            {

                foreach (DataFile model in data)
                {
                    i++;
                    time = time + (model.TIME_.ShortToTimeString()) + "<br>";
                    if (i == 4) break;
                }
                ActiveObjectes(false);
                UcConfirm1.SetMsg("در ماه فوق تردد وجود دارد،آیا تمایل به ثبت مرخصی دارید<br>" + time);
                UcConfirm1.ShowMsg(true, BtnCaps.OkCancel);
            }
            else
            {
                Save();
            }
            // The button is left disabled on every path that reaches here; imgCalc_Click or the
            // confirm Cancel handler enables it again.
            btnSave.Enabled = false;
        }


        protected void txtMorTime_TextChanged(object sender, EventArgs e)
        {
        }

        protected void imgCalc_Click(object sender, ImageClickEventArgs e)
        {
            // Starts with an enabled button and an empty message; each failure below disables the
            // button again.
            btnSave.Enabled = true;
            ucMsg.Text = "";

            var dateStart = DateStart.SelectedDateTime;
            var dateEnd = DateEnd.SelectedDateTime;
            if (dateStart.HasValue && dateEnd.HasValue && dateStart.Value > dateEnd.Value)
            {
                btnSave.Enabled = false;
                ucMsg.Text = "تاریخ شروع از تاریخ خاتمه بزرگتر است!";
                return;
            }

            if (DateStart.SelectedDateTime != null && DateEnd.SelectedDateTime != null)
            {
                if (_stProvider.useParmfileDate().IS_MOR_DAY.Value)
                {
                    // In day mode the amount is the inclusive day count: a start on the 1st and an
                    // end on the 3rd gives 3 - 1 + 1 = 3.
                    txtMorTimeIsMorDate.Text = ((DateEnd.SelectedDateTime.Value.ToOADate() - DateStart.SelectedDateTime.Value.ToOADate()) + 1).ToString();
                }
                else
                {
                    // Sp_MorTime receives the employee from the query string, the OA dates, the
                    // start as a Persian date string, and whether the start's Gregorian year is a
                    // leap year.
                    var mTime = _stProvider.Sp_MorTime(long.Parse(Request.QueryString["EmpID"]),
                        DateStart.SelectedDateTime.Value.ToOADate(),
                        DateEnd.SelectedDateTime.Value.ToOADate(),
                        csFunctions.GetPersianDate(DateStart.SelectedDateTime.Value, false), DateTime.IsLeapYear(DateStart.SelectedDateTime.Value.Year));
                    // -2 and -3 mean no rotation schedule: the time is shown as zero and saving is
                    // blocked.
                    if (mTime == -2 || mTime == -3)
                    {
                        ucMsg.Text = "برنامه چرخشی تعریف نشده";
                        double _time = 0;
                        txtMorTime.Text = MyExtentions.DoubleToTimeString_Six(_time);
                        btnSave.Enabled = false;
                    }
                    else
                    { txtMorTime.Text = MyExtentions.DoubleToTimeString_Six(mTime); }
                }
                // Set even when the schedule is missing. btnSave_Click then passes its calculation
                // check, and the disabled button stops Save instead.
                hdCalculate.Value = "1";
            }
        }

        public string GetCallbackResult()
        {
            string ret = "";
            try
            {
                // The result is a dash-separated code read by ReceiveServerData. It is 5-0-0 when
                // hdIsActive is "1", 0-0-0 when the end precedes the start, and 3-0-0 on any
                // exception; otherwise it is 1 followed by the amount.
                if (hdIsActive.Value == "1") return "5-0-0";

                // The argument holds the start and end Persian dates separated by a dash. With no
                // argument, returnValue stays null, Split throws, and the catch returns 3-0-0.
                string[] datestring = returnValue.Split("-");

                DateTime dateStart = csFunctions.PersianToGregorian(csFunctions.NormalizeDate(datestring[0]).Replace("/", ""));
                DateTime dateEnd = csFunctions.PersianToGregorian(csFunctions.NormalizeDate(datestring[1]).Replace("/", ""));
                if (dateEnd < dateStart)
                {
                    ret = "0-0-0"; return ret;
                }
                string mortime = "";
                if (_stProvider.useParmfileDate().IS_MOR_DAY.Value)
                {
                    // Day mode appends "-1", so a three-day range gives 1-3-1.
                    mortime = (dateEnd.ToOADate() - dateStart.ToOADate() + 1).ToString() + "-" + "1";
                }
                else
                {
                    var mTime = _stProvider.Sp_MorTime(long.Parse(Request.QueryString["EmpID"]),
                    dateStart.ToOADate(),
                    dateEnd.ToOADate(),
                    csFunctions.GetPersianDate(dateStart, false), DateTime.IsLeapYear(dateStart.Year));

                    if (mTime == -2 || mTime == -3)
                    {
                        var _time = 0;
                        // A missing schedule gives the zero time with "-2" appended; a normal time
                        // has no suffix.
                        mortime = MyExtentions.DoubleToTimeString_Six(_time) + "-" + "2";
                    }
                    else
                    {
                        mortime = MyExtentions.DoubleToTimeString_Six(mTime);
                    }
                }
                hdCalculate.Value = "1";
                ret = "1-" + mortime;

                return ret;
            }
            catch
            { return "3-0-0"; }
        }

        public void RaiseCallbackEvent(string eventArgument)
        {
            // Empty arguments are ignored, leaving returnValue as it was.
            if (!string.IsNullOrEmpty(eventArgument))
            {
                returnValue = eventArgument;
            }
        }

        /// <summary>
        /// One provider instance serves all handlers within a request.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
    }
}
