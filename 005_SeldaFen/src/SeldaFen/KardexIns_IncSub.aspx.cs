/*
 * Edits an existing record, fetched by GetMorMamByRefNum for the RefID query value. On the first
 * load, Page_Load reads that record and its employee, fills the labels, and enables the increase
 * or decrease time box according to INC_TYP. The hidden fields hdEmpNo and hdInDec carry the
 * employee number and the type value across postbacks, and the radio handlers rewrite hdInDec.
 * Save is reached from btnSave_Click or from the confirm dialog's OK event. It validates the
 * chosen time text, derives month and year bounds from the displayed start date, passes everything
 * with the RefID to Sp_InsudpMorMam, and reports the result in lblMsg.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using Common;
using ZalroRio.Web.UI.Controls;
using SeldaFen.Class;
using SeldaFen.UserControls;

namespace SeldaFen
{
    public partial class KardexIns_IncSub : System.Web.UI.Page
    {
        protected string returnValue;
        protected void Page_Load(object sender, EventArgs e)
        {
            // This local provider shadows the _stProvider field for the rest of Page_Load.
            var _stProvider = new CoreProvider();
            // Controls are filled only on the first request, so on postbacks the user's edits are
            // not overwritten.
            if (!Page.IsPostBack && Request.QueryString["RefID"] != null)
            {
                var number = long.Parse(Request.QueryString["RefID"]);
                var model = _stProvider.GetMorMamByRefNum(number);

                var emp_no = _stProvider.EMPLOYEE_GetByID((double)model.EMP_NO);
                // An inactive employee only gets a message; the fields are still filled and
                // nothing here blocks saving.
                if (emp_no.SYS_ACTIVE == false)
                {
                    lblMsg.Text = "کاربر غیر فعال";

                }
                // Save and btnSave_Click read hdEmpNo later, and btnSave_Click does nothing while
                // it is empty.
                hdEmpNo.Value = emp_no.EMP_NO.ToString();
                lblCardNo.Text = emp_no.EMP_NO.ToString();
                lblFamily.Text = emp_no.NAME + " " + emp_no.FAMILY;
                lblIsuDate.Text = csFunctions.GetPersianDatedouble((double)model.ISU_DATE, true);
                // Save turns this label text back into a date after removing the slashes, so the
                // display format and PersianToGregorian's input format must stay matched.
                lblStartDate.Text = csFunctions.GetPersianDatedouble((double)model.S_DATE, true);

                hdInDec.Value = model.INC_TYP.ToString();
                // Types 6 and up are shown as an increase and lower types as a decrease. The radio
                // handlers write 7 or 4, which fall on the matching sides of this threshold.
                if (model.INC_TYP >= 6)
                {
                    txtDecTime.Enabled = false;
                    lblTimeDec.Enabled = false;
                    txtIncTime.Enabled = true;
                    lblTimeInc.Enabled = true;

                    txtBabat.Text = model.BABAT;

                    txtIncTime.Text = MyExtentions.DoubleToTimeString_Six((double)model.REQUESTED);
                    lblIncDec.Text = txtIncTime.Text + " افزایش ";
                    rdInc.Checked = true;
                }
                else
                {
                    txtDecTime.Text = MyExtentions.DoubleToTimeString_Six((double)model.REQUESTED);
                    lblIncDec.Text = txtDecTime.Text + " کاهش ";
                    rdDec.Checked = true;

                    txtDecTime.Enabled = true;
                    lblTimeDec.Enabled = true;
                    txtIncTime.Enabled = false;
                    lblTimeInc.Enabled = false;
                }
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


        /// <summary>
        /// Cancelling hides the dialog and re-enables the inputs.
        /// </summary>
        private void ConfirmCancel_Click(object sender, EventArgs e)
        {
            UcConfirm1.ShowMsg(false, BtnCaps.OkCancel);
            ActiveObjectes(true);
        }

        /// <summary>
        /// Saves first, then hides the confirm dialog.
        /// </summary>
        private void Confirm_Click(object sender, EventArgs e)
        {
            Save();
            UcConfirm1.ShowMsg(false, BtnCaps.OkCancel);
        }

        private CoreProvider _stProvider = new CoreProvider();

        protected int CheckTime(string Time)
        {
            try
            {
                // Only the last two characters are checked. "08:30" gives 30 and returns 1, and
                // "08:75" returns 0. A string shorter than two characters makes Substring throw,
                // so the result is 2. Callers accept only 1.
                int _sec = int.Parse(Time.Substring(Time.Length - 2, 2));
                if (_sec <= 59)
                    return 1;
                return 0;
            }
            catch
            { return 2; }
        }

        protected int CheckHour(string Time)
        {
            try
            {
                // Reads two characters starting five from the end as the hour. "24:00" returns 1,
                // "24:10" returns 0, "23:59" returns 1 and "25:00" returns 0. Text that is too
                // short or not numeric returns 2.
                int _hour = int.Parse(Time.Substring(Time.Length - 5, 2));
                int _sec = int.Parse(Time.Substring(Time.Length - 2, 2));
                if (_hour == 24 && _sec == 0) return 1;
                if (_hour == 24 && _sec != 0) return 0;
                if (_hour < 25)
                    return 1;
                return 0;
            }
            catch
            { return 2; }
        }

        protected void Save()
        {
            double _EMP_NO = double.Parse(hdEmpNo.Value);
            DateTime IsuDate = csFunctions.PersianToGregorian(lblStartDate.Text.Replace("/", ""));
            double _S_DATE = IsuDate.ToOADate();

            // The end date is passed as zero for this edit.
            double _E_DATE = 0;
            double _MORTIME = 0;
            if (rdInc.Checked)
            {
                if (CheckTime(txtIncTime.Text) != 1)
                {
                    lblMsg.Text = "زمان  صحیح وارد شود";
                    return;
                }
                // Colons are removed and the remaining digits are read as one number, so "01:30"
                // becomes 130.
                _MORTIME = double.Parse(txtIncTime.Text.Replace(":", ""));
            }
            else
            {
                if (CheckTime(txtDecTime.Text) != 1)
                {
                    lblMsg.Text = "زمان  صحیح وارد شود";
                    return;
                }
                _MORTIME = double.Parse(txtDecTime.Text.Replace(":", ""));
            }
            // The RefID of the record being edited is passed to the stored procedure along with
            // the new values.
            var number = long.Parse(Request.QueryString["RefID"]);



            double sideEnd = 0.0;
            double sideStart = 0.0;
            double dayStart = 0.0;
            double dayEnd = 0.0;
            int? haserror = 0;


            // GetDateItem results are concatenated into a date string: item 2 leads, item 1 is
            // padded to two digits, and "01" closes it. The result, sideStart, is the first day of
            // the start date's month.
            int year1 = csFunctions.GetDateItem(_S_DATE, 2);
            DateTime date_x = csFunctions.PersianToGregorian(year1 + csFunctions.GetDateItem(_S_DATE, 1).ToString("00") + "01");
            sideStart = date_x.ToOADate();

            int year2 = csFunctions.GetDateItem(_S_DATE, 2);
            // sideEnd uses the same year and month, with DayofMonth of the start date as the day.
            DateTime date1 = csFunctions.PersianToGregorian(year2 + csFunctions.GetDateItem(_S_DATE, 1).ToString("00") + csFunctions.DayofMonth(_S_DATE).ToString("00"));
            sideEnd = date1.ToOADate();
            int year3 = csFunctions.GetDateItem(_S_DATE, 2);
            DateTime date2 = csFunctions.PersianToGregorian(year3 + "0101");
            dayStart = date2.ToOADate();
            int year = csFunctions.GetDateItem(_S_DATE, 2);
            // The first day of the next year minus one day is the last day of the start date's
            // year; dayStart above is the first day of that year.
            DateTime date3 = csFunctions.PersianToGregorian((year + 1) + "0101").AddDays(-1);
            dayEnd = date3.ToOADate();

            var ret = _stProvider.Sp_InsudpMorMam(_EMP_NO, _S_DATE, _E_DATE, (int)MorType.Mam, _MORTIME,
                int.Parse(hdInDec.Value), number, txtBabat.Text, "", "", "", true, 0, 0,
                sideStart, sideEnd, dayStart, dayEnd, ref haserror);
            // Only these two result codes set a message; any other value leaves lblMsg as it was.
            if ((int)ret == (int)Alarm.LocalSave)
            {
                lblMsg.Text = "ثبت شد";
            }
            else
                if ((int)ret == (int)Alarm.Intersection)
                    lblMsg.Text = "تداخل";

            // Re-enables both time boxes, whichever radio button is selected.
            ActiveObjectes(true);
        }

        /// <summary>
        /// Toggles the editable inputs and the save button together; the labels are not touched.
        /// </summary>
        protected void ActiveObjectes(bool _ActiveDisactive)
        {
            txtBabat.Enabled = _ActiveDisactive;
            btnSave.Enabled = _ActiveDisactive;
            txtDecTime.Enabled = _ActiveDisactive;
            txtIncTime.Enabled = _ActiveDisactive;
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (hdEmpNo.Value == "") return;
            Save();
        }


        protected void rdInc_CheckedChanged(object sender, EventArgs e)
        {
            txtDecTime.Enabled = false;
            lblTimeDec.Enabled = false;
            txtIncTime.Enabled = true;
            lblTimeInc.Enabled = true;
            // 7 is at least 6, so a record saved with it reloads as an increase.
            hdInDec.Value = "7";
        }

        protected void rdDec_CheckedChanged(object sender, EventArgs e)
        {
            txtDecTime.Enabled = true;
            lblTimeDec.Enabled = true;
            txtIncTime.Enabled = false;
            lblTimeInc.Enabled = false;
            // 4 is below 6, the decrease side of the Page_Load check.
            hdInDec.Value = "4";
        }
    }
}
