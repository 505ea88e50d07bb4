/*
 * Records a leave request (MOR_MAM) for one employee over a start and end date chosen in two date
 * pickers. The employee arrives through the EmpID query string, a search popup flagged by
 * hdSearch, or the personnel-number box, and InitForm loads and checks them. Durations are
 * computed on postback by imgCalc_Click and also in the browser through the ASP.NET client
 * callback, where RaiseCallbackEvent stores the argument and GetCallbackResult answers from it.
 * Pressing OK checks the dates and section access, then asks for confirmation through UcConfirm1
 * when attendance records fall in the range. Save then recalculates the duration, calls the insert
 * procedure and writes a LogMor_Mam row when it reports success.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SeldaFen.Class;
using Core;
using Common;
using System.Collections.Generic;
using ZalroRio.Web.UI.Controls;

namespace SeldaFen
{
    public partial class MorInsert : System.Web.UI.Page, ICallbackEventHandler
    {

        #region Edareha

        /// <summary>
        /// Created anew with each page instance, so every request talks to the data layer through a
        /// fresh provider and keeps no state between postbacks.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();

        #endregion


        #region Khavaseha


      
        /// <summary>
        /// Holds the raw callback argument between RaiseCallbackEvent and GetCallbackResult.
        /// ASP.NET calls both in the same request and in that order.
        /// </summary>
        protected string returnValue;



        #endregion

        /// <summary>
        /// Runs on every request, postbacks included. The callback script and the hdSearch refresh
        /// happen each time; access checks, binding and defaults happen only on the first load.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Emits a client function CallServer(arg) that posts arg back through the callback
            // channel and passes the server's string to the client function ReceiveServerData. The
            // script must be registered on every request so the function exists in each rendered
            // page.
            ClientScriptManager cs = Page.ClientScript;
            //get reference to function which raises event 
            string cbReference =
            cs.GetCallbackEventReference(this, "arg", "ReceiveServerData", "null");
            //javascript script: define function which calls above function 
            string callbackScript = "function CallServer(arg) {" + cbReference
            + "; }";
            //register function to Page class 
            cs.RegisterClientScriptBlock(this.GetType(),
            "CallServer", callbackScript, true);

            // The hidden flag is set to "1" on the client when an employee has been picked.
            // Reloading the employee here and resetting it to "0" makes the refresh happen once
            // per pick.
            if (hdSearch.Value == "1")
            {
                InitForm();
                hdSearch.Value = "0";
            }

            if (!IsPostBack)
            {

                // A prefilled employee is accepted only when it parses as a number and belongs to
                // the user's sections. When it is accepted, the search button and number box are
                // locked so the employee cannot be swapped.
                if (Request.QueryString["EmpID"] != null && IsEmpAccessible(Request.QueryString["EmpID"]))
                {
                    hdEmp_No.Value = Request.QueryString["EmpID"];
                    btnSearch.Visible = false;
                    txtPersNo.Enabled = false;
                }

                // The access form name depends only on whether MorInType is present in the query
                // string, not on its value.
                if (Request.QueryString["MorInType"] == null)
                {
                    CheckUserAccess1.FormName = "acVrodBargehayMorkhasiN9";
                    
                }
                else
                {
                    CheckUserAccess1.FormName = "acSayerMorKhasihaN11";
                }
                // CheckAccess must run after FormName is set and before UserAccessLevel is read,
                // because the level comes from that check.
                CheckUserAccess1.CheckAccess();

                ViewType _UserAccessLevel = CheckUserAccess1.UserAccessLevel;

                if (_UserAccessLevel == ViewType.ReadOnly)
                {
                    // The mere presence of this ViewState entry means read-only. Later code tests
                    // it against null to decide whether btnOk may be re-enabled, and nothing in
                    // this page removes it.
                    ViewState["ReadOnly"] = true;
                    btnOk.Enabled = false;
                    btnSearch.Enabled = false;
                    txtBabat.Enabled = false;
                    txtDuration.Enabled = false;
                    txtPersNo.Enabled = false;
                    drpDutyType.Enabled = false;
                }
                else
                {
                    btnOk.Enabled = true;
                    btnSearch.Enabled = true;
                    txtBabat.Enabled = true;
                    txtDuration.Enabled = true;
                    txtPersNo.Enabled = true;
                    drpDutyType.Enabled = true;
                }

                // Called after the access block, so InitForm sees the ReadOnly marker when it
                // decides whether OK stays enabled.
                InitForm();
                btnSearch.Attributes.Add("Onclick", string.Format("return ShowForm('../SearchEmployee.aspx',550,450);"));

                // Without an EmpID the list comes from GetMorType(); with one it comes from
                // GetMorType(false). In both cases CARD_NO is the value that later code parses as
                // an int and compares with 57 and 60.
                if (Request.QueryString["EmpID"] == null)
                {
                    drpDutyType.DataSource = _stProvider.GetMorType();
                    drpDutyType.DataValueField = "CARD_NO";
                    drpDutyType.DataTextField = "TITLE";
                    drpDutyType.DataBind();
                }

                else
                {
                    drpDutyType.DataSource = _stProvider.GetMorType(false);
                    drpDutyType.DataValueField = "CARD_NO";
                    drpDutyType.DataTextField = "TITLE";
                    drpDutyType.DataBind();
                }


                txtPersNo.Text = hdEmp_No.Value;
                DatePickerStart.SelectedDateTime = DateTime.Now;
                DatePickerEnd.SelectedDateTime = DateTime.Now;
                // Both pickers default to now, so the initial duration is the day difference
                // between two equal dates plus one.
                txtDuration.Text = (csFunctions.DiffDate(DateTime.Now.ToOADate(), DateTime.Now.ToOADate()) + 1).ToString();
            }
        }

        /// <summary>
        /// Refreshes the employee labels from hdEmp_No and sets hdIsActive, which GetCallbackResult
        /// also reads. An empty hdEmp_No leaves all employee fields untouched; hdEmp_No must
        /// otherwise hold a number, or double.Parse throws.
        /// </summary>
        private void InitForm()
        {

            lblStart.Text = csFunctions.GetPersianDate(DateTime.Now);
           

            if (hdEmp_No.Value != "")
            {
                EMPLOYEE _EmpEny = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                // An unknown number clears the name and number and disables OK. The early return
                // leaves hdIsActive with its previous value.
                if (_EmpEny==null)
                {
                    lblMsg.Text = "شماره پیدا نشد";
                    txtPersNo.Text = "";
                    lblEmpName.Text = "";
                    
                    btnOk.Enabled = false;
                    return;
                }
                // Inactive employees get hdIsActive "1" and OK disabled. The callback then answers
                // "5-0" without computing anything.
                if (_EmpEny.SYS_ACTIVE==false)
                {
                    hdIsActive.Value = "1";
                    lblMsg.Text = "این کاربر غیر فعال میشود";
                    btnOk.Enabled = false;
                }

                else
                {
                    hdIsActive.Value = "0";
                    // An active employee re-enables OK only when the page is not marked read-only.
                    btnOk.Enabled = ViewState["ReadOnly"] == null;
                    lblMsg.Text = "";
                }

                lblEmpName.Text = _EmpEny.NAME + " " + _EmpEny.FAMILY + " [" + _EmpEny.EMP_NO.ToString() + "]";
                txtPersNo.Text = _EmpEny.EMP_NO.ToString();

            }


        }


        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent wires Page_Load and the two confirmation events.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);


            UcConfirm1.OKClick += new EventHandler(Confirm_Click);
            UcConfirm1.CancelClick += new EventHandler(ConfirmCancel_Click);
        }

     

        /// <summary>
        /// The user declined the attendance warning, so the controls locked by btnOk_Click are
        /// unlocked and nothing is saved.
        /// </summary>
        private void ConfirmCancel_Click(object sender, EventArgs e)
        {
            UcConfirm1.ShowMsg(false, BtnCaps.OkCancel);
            ActiveObjectes(true);
        }

        /// <summary>
        /// The user accepted the attendance warning. The save happens in this later postback, which
        /// is why Save repeats the access check.
        /// </summary>
        private void Confirm_Click(object sender, EventArgs e)
        {
            Save();
            UcConfirm1.ShowMsg(false, BtnCaps.OkCancel);
        }

        #endregion


        /// <summary>
        /// Toggles the editable inputs and both buttons together. btnOk_Click passes false while
        /// the confirmation box is open, and true is passed afterwards to restore them.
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
        /// True only when the text parses as a long and SearchEmployee returns exactly one row
        /// matching that EMP_No within the section list in Session["SectionsNo"]. Zero rows or
        /// duplicates both give false, and a missing session entry throws on ToString.
        /// </summary>
        private bool IsEmpAccessible(string _EmpNo)
        {
            long _PersNo;
            if (!long.TryParse(_EmpNo, out _PersNo)) return false;
            string _AccessSec = "Sec_No in(" + Session["SectionsNo"].ToString() + ")  and EMP_No=" + _PersNo.ToString() + " ";
            return _stProvider.SearchEmployee("", "", "", "", 1, _AccessSec).Count == 1;
        }

        /// <summary>
        /// Persists the request. The steps run in order: access check, edit-window check, duration
        /// recalculation, a zero-duration exit, Persian period boundaries, the insert procedure,
        /// then logging.
        /// </summary>
        protected void Save()
        {
            if (!IsEmpAccessible(hdEmp_No.Value))
            {
                lblMsg.Text = "شماره پرسنلی  یافت نشد";
                ActiveObjectes(true);
                return;
            }
            

            PARMFILE _PARMFILE = _stProvider.PARMFILE_GetLast();
            
            // A zero InvalidMonthToEdit turns the edit window off. Otherwise every user except
            // "admin" (case-insensitive) is limited by the age of the start date.
            if (_PARMFILE.InvalidMonthToEdit!=0)
            {
                if (Session["UserName"].ToString().ToLower() != "admin")
                {
                    double _SDAte = DatePickerStart.SelectedDateTime.Value.ToOADate();
                    double _EDAte = DatePickerEnd.SelectedDateTime.Value.ToOADate();


                    double _DiffDate = DateTime.Now.Subtract(DatePickerStart.SelectedDateTime.Value).TotalDays;

                    // Months count as 30 days. With InvalidMonthToEdit = 2, a start date more than
                    // 60 days before now is refused and the controls are unlocked again.
                    if (_DiffDate > _PARMFILE.InvalidMonthToEdit * 30)
                    {
                        lblMsg.Text = "شما قادر به ثبت این درخواست نمیباشید";
                        ActiveObjectes(true);
                        return;
                    }
                    
                }
            }

            double _Empno = double.Parse(hdEmp_No.Value);
            double _SDate = DatePickerStart.SelectedDateTime.Value.ToOADate();
            double _EDate = DatePickerEnd.SelectedDateTime.Value.ToOADate();
            double _Dur = MyExtentions.TimeToDouble(txtDuration);

            // When hdIsChanged is "1" and type 57 is chosen, the duration typed by the user is
            // kept. Every other case recomputes it through imgCalc_Click, which overwrites
            // txtDuration and may disable OK.
            if (hdIsChanged.Value == "1" && drpDutyType.SelectedValue == "57")
            {
                
                hdIsChanged.Value = "0";
            }
            else
            {
                this.imgCalc_Click(null,null);
                hdIsChanged.Value = "0";
            }

            _Dur = MyExtentions.TimeToDouble(txtDuration);
            // A zero duration, for example after the rotation-schedule failure in imgCalc_Click,
            // ends the save silently and leaves lblMsg as imgCalc_Click set it.
            if (_Dur==0)
            {
                return;
            }

            // The next blocks convert the start date's Persian month and year into OA-date bounds
            // for the insert procedure.
            double _IssueDate = DatePickerStart.SelectedDateTime.Value.ToOADate();
            int _day = csFunctions.GetDateItem(_IssueDate, 2);  //2: Year
            string _year = _day.ToString();
            int _mm = csFunctions.GetDateItem(_IssueDate, 1);  //1: Month
            // Builds a yyyyMM01 Persian string, so _MoadeDate is the Gregorian OA date of the
            // first day of the start date's Persian month.
            DateTime _GDate = csFunctions.PersianToGregorian(_year + _mm.ToString("00") + "01");
            double _MoadeDate = _GDate.ToOADate();

            int _day1 = csFunctions.GetDateItem(_IssueDate, 2);  //2: Year
            string _year1 = _day1.ToString();
            string _mm1 = csFunctions.GetDateItem(_IssueDate, 1).ToString("00");  //1: Month
            int _dd = csFunctions.DayofMonth(_IssueDate); //Last Day ina month
            // Same year and month with DayofMonth's last day gives the OA date of the month's
            // final day.
            DateTime _GDateDay = csFunctions.PersianToGregorian(_year1 + _mm1 + _dd.ToString("00"));
            double _MoadeDay = _GDateDay.ToOADate();


            int _day11 = csFunctions.GetDateItem(_IssueDate, 2);  //2: Year
            double _BeginatYear = csFunctions.PersianToGregorian(_day11.ToString() + "0101").ToOADate();

            // The first day of the following Persian year minus one OA day gives the last day of
            // the start date's Persian year.
            double _EndYear = csFunctions.PersianToGregorian((csFunctions.GetDateItem(_IssueDate, 2) + 1) + "0101").ToOADate() - 1;


            int? _Res = 0;
            // _Res is passed by ref and read after the call. The returned int drives the messages
            // below: 6 sets the overlap message and 7 the recorded message with logging.
            int? _resultMor = _stProvider.Sp_InsudpMorMam(_Empno, _SDate, _EDate, int.Parse(drpDutyType.SelectedValue),
                                                     _Dur, 0, 0, txtBabat.Text, "", "", "", false, 0, 0, _MoadeDate, _MoadeDay
                                                     , _BeginatYear, _EndYear, ref _Res);

            // For type 60 the returned code is acted on only when _Res is 0. _Res values 4 and 5
            // each show their own limit message instead.
            if (int.Parse(drpDutyType.SelectedValue) == 60)
            {
                if (_Res == 0)
                {
                    if (_resultMor == 6)
                        lblMsg.Text = "تداخل";
                    else if (_resultMor == 7)
                    {
                        lblMsg.Text = "ثبت شد";
                    
                         // The stored row is re-read by employee, dates and type so the log copies
                         // the values the database actually holds.
                         MOR_MAM _MorMam = _stProvider.GetMorMamByFields(_Empno, _SDate, _EDate, 
                                int.Parse(drpDutyType.SelectedValue));

                        if (_MorMam != null)
                        {
                            LogMor_Mam _LogMorMam = new LogMor_Mam();
                            UserSessionEntity _User = (UserSessionEntity)Session["USERINFO"];


                            // Several log fields pass through
                            // PelbeLixProperties.ConvertXorToString before storage, while the
                            // dates, Babat and RefNumber are copied as they are.
                            // Session["USERINFO"] must hold a UserSessionEntity, or the cast
                            // fails.
                            _LogMorMam.Emp_No = PelbeLixProperties.ConvertXorToString(_Empno.ToString());
                            _LogMorMam.UserID = PelbeLixProperties.ConvertXorToString(_User.UserName.ToString());
                            _LogMorMam.IssueDate = _MorMam.ISU_DATE.Value;
                            _LogMorMam.S_Date = _MorMam.S_DATE.Value;
                            _LogMorMam.E_Date = _MorMam.E_DATE.Value;
                            _LogMorMam.OldIssue = _MorMam.ISU_DATE.Value;
                            _LogMorMam.Requested = PelbeLixProperties.ConvertXorToString(_MorMam.REQUESTED.ToString());
                            _LogMorMam.Typ = PelbeLixProperties.ConvertXorToString(_MorMam.TYP.ToString());
                            _LogMorMam.Inc_Typ = PelbeLixProperties.ConvertXorToString(_MorMam.INC_TYP.ToString());
                            _LogMorMam.Status = 1;
                            _LogMorMam.Babat = _MorMam.BABAT;
                            _LogMorMam.RefNumber = _MorMam.RefNumber;

                            _LogMorMam.DateofInsert = DateTime.Now;

                            _stProvider.LogMor_Mam_Insert(_LogMorMam);
                        }

                    }

                }
                else if (_Res == 4)
                {
                    lblMsg.Text = "سقف استعلاجی تداخل سالیانه";
                }
                else if (_Res == 5)
                {
                    lblMsg.Text = "سقف استعلاجی تداخل ماهیانه";
                }

            }
            else
            {
                // Every type other than 60 ignores _Res and uses only the returned code, with the
                // same logging as above.
                if (_resultMor == 6)
                    lblMsg.Text = "تداخل";
                else if (_resultMor == 7)
                {
                    lblMsg.Text = "ثبت شد";

                    MOR_MAM _MorMam = _stProvider.GetMorMamByFields(_Empno, _SDate, _EDate,
                            int.Parse(drpDutyType.SelectedValue));

                    if (_MorMam != null)
                    {
                        LogMor_Mam _LogMorMam = new LogMor_Mam();
                        UserSessionEntity _User = (UserSessionEntity)Session["USERINFO"];


                        _LogMorMam.Emp_No = PelbeLixProperties.ConvertXorToString(_Empno.ToString());
                        _LogMorMam.UserID = PelbeLixProperties.ConvertXorToString(_User.UserName.ToString());
                        _LogMorMam.IssueDate = _MorMam.ISU_DATE.Value;
                        _LogMorMam.S_Date = _MorMam.S_DATE.Value;
                        _LogMorMam.E_Date = _MorMam.E_DATE.Value;
                        _LogMorMam.OldIssue = _MorMam.ISU_DATE.Value;
                        _LogMorMam.Requested = PelbeLixProperties.ConvertXorToString(_MorMam.REQUESTED.ToString());
                        _LogMorMam.Typ = PelbeLixProperties.ConvertXorToString(_MorMam.TYP.ToString());
                        _LogMorMam.Inc_Typ = PelbeLixProperties.ConvertXorToString(_MorMam.INC_TYP.ToString());
                        _LogMorMam.Status = 1;
                        _LogMorMam.Babat = _MorMam.BABAT;
                        _LogMorMam.RefNumber = _MorMam.RefNumber;

                        _LogMorMam.DateofInsert = DateTime.Now;

                        _stProvider.LogMor_Mam_Insert(_LogMorMam);
                    }

                }

            }

            // Reached after every outcome of the procedure, including overlap, so the inputs are
            // always usable again afterwards.
            ActiveObjectes(true);



        }

        /// <summary>
        /// Checks the inputs in order: date order, presence of both dates, a selected employee and
        /// section access. It then saves directly or after confirmation when attendance exists.
        /// </summary>
        protected void btnOk_Click(object sender, EventArgs e)
        {
            if (DatePickerEnd.SelectedDateTime.HasValue && DatePickerStart.SelectedDateTime.HasValue)
            {
                if (DatePickerEnd.SelectedDateTime.Value < DatePickerStart.SelectedDateTime.Value)
                {
                    lblMsg.Text = "تاریخ شروع از تاریخ پایان بزرگتر است.";
                    return;
                }
            }

            // The earlier comparison only runs when both dates are set, so missing dates are
            // caught here instead.
            if (DatePickerStart.SelectedDateTime == null ||
                DatePickerEnd.SelectedDateTime == null)
            {
                lblMsg.Text = "تاریخ را وراد کنید";
                return;
            }

            if (hdEmp_No.Value == "")
            {
                lblMsg.Text = "شماره کارت را وارد کنید";
                return;
            }

            if (!IsEmpAccessible(hdEmp_No.Value))
            {
                lblMsg.Text = "شماره پرسنلی  یافت نشد";
                return;
            }

            double _EmpNo;
            double _SDate;
            double _EDate;

            _EmpNo = double.Parse(hdEmp_No.Value);
            _SDate = DatePickerStart.SelectedDateTime.Value.ToOADate();
            _EDate = DatePickerEnd.SelectedDateTime.Value.ToOADate();

            // Attendance (DataFile) rows for the employee inside the chosen range trigger a
            // confirmation instead of an immediate save.
            List<DataFile> _DataEny = _stProvider.GetDataFileDataByEmpNo(_EmpNo, _SDate, _EDate);

            string _time = "";
            int _nn = 0;

            if (_DataEny.Count > 0)
            {
                foreach (DataFile _Item in _DataEny)
                {
                    _nn++;
                    _time += _Item.TIME_.ShortToTimeString() + "<br>";

                    // Only the first four times are listed in the message, one per line.
                    if (_nn==4)
            {
                        break;
                    }
                }



                // The inputs stay locked until Confirm_Click or ConfirmCancel_Click runs on the
                // next postback.
                ActiveObjectes(false);
             
                UcConfirm1.SetMsg("در ماه فوق تردد وجود دارد،آیا تمایل به ثبت مرخصی دارید" + "<br>" + _time);
                UcConfirm1.ShowMsg(true, BtnCaps.OkCancel);
            }

            else
            {
                Save();
            }




        }

        /// <summary>
        /// Resolves a typed personnel number with the same section filter as IsEmpAccessible plus
        /// IsCut=0. Exactly one match loads that employee through InitForm; anything else clears
        /// the name and number and disables OK.
        /// </summary>
        protected void txtPersNo_TextChanged(object sender, EventArgs e)
        {
            long _PersNo;
            bool _IsNumber = long.TryParse(txtPersNo.Text, out _PersNo);

            string _AccessSec = "Sec_No in(" + Session["SectionsNo"].ToString() + ") ";
            _AccessSec += " and EMP_No=" + _PersNo.ToString() + " and IsCut=0 ";

            // TryParse leaves _PersNo at 0 for non-numeric text, so the search is skipped and an
            // empty list forces the not-found branch.
            List<EmployeeSearch> _EmpEny = _IsNumber
                ? _stProvider.SearchEmployee("", "", "", "", 1, _AccessSec)
                : new List<EmployeeSearch>();

            if (_EmpEny.Count == 1)
            {
                btnOk.Enabled = ViewState["ReadOnly"] == null;
                hdEmp_No.Value = txtPersNo.Text;
                InitForm();

            }
            else
            {
                btnOk.Enabled = false;
                lblEmpName.Text = "";
                txtPersNo.Text = "";
                lblMsg.Text = "شماره پرسنلی  یافت نشد";
            }
        }

        #region Callback

        /// <summary>
        /// Returns a dash-separated string for the client: "1-duration-offDays" on success, "0-0"
        /// when the end precedes the start, "4-0" with no employee on type 57, "5-0" for an
        /// inactive employee and "3-0" on any exception.
        /// </summary>
        public string GetCallbackResult()
        {
            string _Res = "";
            try
            {

                if (hdIsActive.Value=="1")
                {
                    return "5-0";
                }

                // returnValue must look like "startDate-endDate". If RaiseCallbackEvent got an
                // empty argument, it is still null here and the catch yields "3-0".
                string[] _RetVal = returnValue.Split("-");

                DateTime _SDate = csFunctions.PersianToGregorian(csFunctions.NormalizeDate(_RetVal[0]).Replace("/", ""));
                DateTime _EDate = csFunctions.PersianToGregorian(csFunctions.NormalizeDate(_RetVal[1]).Replace("/", ""));

                string _SStringDate = csFunctions.NormalizeDate(_RetVal[0]).Replace("/", "");
                string _EStringDate = csFunctions.NormalizeDate(_RetVal[1]).Replace("/", "");
                // After normalising and removing slashes, each date is read as yyyyMMdd by
                // position. A shorter string throws and so ends in "3-0".
                int _Year1 = int.Parse(_SStringDate.Substring(0, 4));
                int _Mon1 = int.Parse(_SStringDate.Substring(4, 2));
                int _Day1 = int.Parse(_SStringDate.Substring(6, 2));

                int _Year2 = int.Parse(_EStringDate.Substring(0, 4));
                int _Mon2 = int.Parse(_EStringDate.Substring(4, 2));
                int _Day2 = int.Parse(_EStringDate.Substring(6, 2));

                // The off-day count is computed before the order check, so it is included only in
                // the success reply.
                int _Dim = _stProvider.CalculateCalenOffDays(_Year1, _Mon1, _Day1, _Year2, _Mon2, _Day2);

                if (_EDate < _SDate)
                {
                    _Res = "0-0";
                }
                else
                {
                    string _SendDuration;
                    int _MorCode = int.Parse(drpDutyType.SelectedValue);
                    // When the parameter file does not count leave in days and type 57 is chosen,
                    // Sp_MorTime computes a time-based duration for the employee. Every other case
                    // uses a whole-day count.
                    if (!_stProvider.useParmfileDate().IS_MOR_DAY.Value && _MorCode == 57)
                    {
                        if (hdEmp_No.Value == "")
                        {
                            return "4-0";
                         }


                       
                            double _tvDuration1 = _stProvider.Sp_MorTime(long.Parse(hdEmp_No.Value),
                             _SDate.ToOADate(), _EDate.ToOADate(), csFunctions.GetPersianDate(_SDate, false),
                              DateTime.IsLeapYear(_EDate.Year)
                             );

                        // Sp_MorTime results of -2 or -3 become a zero duration string here
                        // instead of an error code.
                        if (_tvDuration1 == -2 || _tvDuration1 == -3)
                        {
                            double _tvDuration=0;

                           _SendDuration = _tvDuration .DoubleToTimeString_Six();
                        }
                        else
                        {
                            _SendDuration = _tvDuration1.DoubleToTimeString_Six();
                        }


                    }

                    else
                    {
                        // An inclusive day count: equal dates give 1 and three consecutive days
                        // give 3, provided both dates have the same time of day.
                        double _tvDuration = _EDate.ToOADate() - _SDate.ToOADate() + 1;
                        _SendDuration = _tvDuration.ToString();
                    }


                    _Res = "1-" + _SendDuration + "-" + _Dim;

                }

            }

            catch
            {
                _Res = "3-0";

            }

            return _Res;
        }

        /// <summary>
        /// Stores the client argument for GetCallbackResult. An empty argument keeps the previous
        /// value, which on a fresh callback request is null.
        /// </summary>
        public void RaiseCallbackEvent(String eventArgument)
        {
            if (!String.IsNullOrEmpty(eventArgument))
            {
                returnValue = eventArgument;
            }
        }

        #endregion

        /// <summary>
        /// Recomputes txtDuration from the pickers on postback and resets OK and the message first.
        /// Save also calls it with null arguments, so nothing here may use sender or e.
        /// </summary>
        protected void imgCalc_Click(object sender, ImageClickEventArgs e)
        {

            btnOk.Enabled = ViewState["ReadOnly"] == null;
            lblMsg.Text = "";
            txtDuration.Enabled = true;
            // The lifted comparison is false when either date is null, so missing dates fall
            // through to the null check below.
            if (DatePickerStart.SelectedDateTime > DatePickerEnd.SelectedDateTime
                && DatePickerEnd.SelectedDateTime != null
                )
            {
                btnOk.Enabled = false;
                lblMsg.Text = "تاریخ شروع از تاریخ خاتمه بزرگتر است!";
                return;
            }

            if (DatePickerStart.SelectedDateTime == null
               || DatePickerEnd.SelectedDateTime == null)
            {
                return;
            }
            if (hdEmp_No.Value == "")
            {
                lblMsg.Text = "لطفا یک شخص را انتخاب کنید!";
                return;
            }

            int _MorCode = int.Parse(drpDutyType.SelectedValue);
            // Uses the same type-57 rule as the callback, but here the leap-year flag comes from
            // the start date's year, while the callback uses the end date's.
            if (!_stProvider.useParmfileDate().IS_MOR_DAY.Value && _MorCode == 57)
            {
                double _tvDuration = _stProvider.Sp_MorTime(long.Parse(hdEmp_No.Value),
                    DatePickerStart.SelectedDateTime.Value.ToOADate(),
                    DatePickerEnd.SelectedDateTime.Value.ToOADate(),
                    csFunctions.GetPersianDate(DatePickerStart.SelectedDateTime.Value, false),
                    DateTime.IsLeapYear(DatePickerStart.SelectedDateTime.Value.Year)
                    );

                // On -2 or -3 the duration is zeroed and OK disabled, so a later Save stops at its
                // zero-duration check.
                if (_tvDuration==-2 || _tvDuration==-3)
                    {
                    lblMsg.Text = "برنامه چرخشی تعریف نشده";
                    double _tvDuration1 =0;
                    txtDuration.Text = _tvDuration1.DoubleToTimeString_Six() ;
                    btnOk.Enabled = false;
                    return;
                }

                txtDuration.Text = _tvDuration.DoubleToTimeString_Six();
            }

            else
            {

                // Whole-day inclusive count, written as plain text for the duration box.
                txtDuration.Text = (DatePickerEnd.SelectedDateTime.Value.ToOADate() - DatePickerStart.SelectedDateTime.Value.ToOADate() + 1).ToString();
            }

        }

        /// <summary>
        /// Returns the same duration as imgCalc_Click without writing it to txtDuration, except on
        /// the rotation-schedule failure. Validation failures return 0 and set the message and the
        /// OK state the same way.
        /// </summary>
        protected double DurationCalc()
        {
            btnOk.Enabled = ViewState["ReadOnly"] == null;
            lblMsg.Text = "";
            if (DatePickerStart.SelectedDateTime > DatePickerEnd.SelectedDateTime
                && DatePickerEnd.SelectedDateTime != null
                )
            {
                btnOk.Enabled = false;
                lblMsg.Text = "تاریخ شروع از تاریخ خاتمه بزرگتر است!";
                return 0;
            }

            if (DatePickerStart.SelectedDateTime == null
               || DatePickerEnd.SelectedDateTime == null)
            {
                return 0;
            }
            if (hdEmp_No.Value == "")
            {
                lblMsg.Text = "لطفا یک شخص را انتخاب کنید!";
                return 0;
            }

            int _MorCode = int.Parse(drpDutyType.SelectedValue);
            if (!_stProvider.useParmfileDate().IS_MOR_DAY.Value && _MorCode == 57)
            {
                double _tvDuration = _stProvider.Sp_MorTime(long.Parse(hdEmp_No.Value),
                    DatePickerStart.SelectedDateTime.Value.ToOADate(),
                    DatePickerEnd.SelectedDateTime.Value.ToOADate(),
                    csFunctions.GetPersianDate(DatePickerStart.SelectedDateTime.Value, false),
                    DateTime.IsLeapYear(DatePickerStart.SelectedDateTime.Value.Year)
                    );

                if (_tvDuration == -2 || _tvDuration == -3)
                {
                    lblMsg.Text = "برنامه چرخشی تعریف نشده";

                    double _tvDuration1=0;
                    txtDuration.Text = _tvDuration1.DoubleToTimeString_Six();
                    
                    return _tvDuration1;
                }
                else
                    return _tvDuration;
            }

            else
            {

                return (DatePickerEnd.SelectedDateTime.Value.ToOADate()
                    - DatePickerStart.SelectedDateTime.Value.ToOADate() + 1);
            }


        }

      
    }
}
