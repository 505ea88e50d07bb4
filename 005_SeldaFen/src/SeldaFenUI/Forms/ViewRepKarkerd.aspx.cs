/*
 * Shows a report page whose report number (RepID) and employee number (Emp_NO) come from the query
 * string. On each request Page_Load first runs InitForm if the hidden field hdSearch is "1", then
 * hides most of the report panels. Next it either locks the page to the signed-in user's own
 * employee number (when Emp_NO is nonzero and RepID is 1) or hides the card-number controls. Only
 * on the first load does it fill the lists and default times, and set the date range. Because
 * InitForm runs before hdEmp_No is overwritten from the session, it uses the value that was posted
 * back.
 */
#region

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Linq;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using Telerik.Web.UI;
using SeldaFen.Class;

#endregion

namespace SeldaFen
{
    public partial class ViewRepKarkerd : Page
    {
        #region Methods

        /// <summary>
        /// Looks up the employee whose number is in hdEmp_No. If no match is found, it shows a
        /// message and clears the card box. If one is found, it shows "NAME FAMILY [PERS_NO]" and
        /// puts EMP_NO in the card box.
        /// </summary>
        private void InitForm()
        {
            // An empty hidden field skips the lookup, so double.Parse never sees an empty string.
            if (hdEmp_No.Value != "")
            {
                var emp = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));

                // Returning here leaves lblEmpName holding whatever text it had before.
                if (emp == null)
                {
                    //مشخصات پرسنل یافت نشد
                    UcMessageBox1.Text = "شماره پیدا نشد";
                    txtCardNO.Text = "";
                    return;
                }

                lblEmpName.Text = emp.NAME + " " + emp.FAMILY + " [" + emp.PERS_NO + "]";
                txtCardNO.Text = emp.EMP_NO.ToString();
            }
        }

        #endregion

        #region EventHandler

        protected void Page_Load(object sender, EventArgs e)
        {
            // hdSearch works as a one-shot flag: resetting it to "0" stops later postbacks from
            // repeating the lookup unless the client sets it to "1" again.
            if (hdSearch.Value == "1")
            {
                InitForm();
                hdSearch.Value = "0";
            }

            #region read QueryString variable

            // Both query-string values are required on every request, postbacks included; a
            // missing or non-numeric value makes Parse throw.
            var empNo = double.Parse(Request.QueryString["Emp_NO"]);
            var repId = int.Parse(Request.QueryString["RepID"]);

            #endregion

            #region hide variable

            // These controls are hidden again on every request, postbacks too, so they start each
            // request hidden.
            TdEdit.Visible = false;
            hdRepID.Value = repId.ToString();
            divHozoreKhales.Visible = false;
            divEzinSpecDay.Visible = false;
            divKholaseVazieyat.Visible = false;
            labfrom.Visible = false;
            labto.Visible = false;
            labShift.Visible = false;
            drpShift.Visible = false;

            radioGrpJabejaie.Visible = false;
            divHozoroGhyab.Visible = false;
            divEslahateMarbotbeTaradod_.Visible = false;
            divEslahateMarbotbeTaradod.Visible = false;
            divTroubleShooting.Visible = false;
            panTroubleShootingItem.Visible = false;
            btnExit0.Visible = false;
            txtTedadDafaat.Visible = false;
            labfrom2.Visible = false;
            labto2.Visible = false;

            divAmarMorkhasiSaati.Visible = false;
            divOlavyat.Visible = false;
            divMojavezSaatiVaghteNahar.Visible = false;
            bazekrejozieyat.Visible = false;
            divAfradeGharardadSaati.Visible = false;
            txtETime0.Visible = false;
            labto4.Visible = false;
            labto5.Visible = false;

            #endregion

            #region employee own report

            // Only the pair Emp_NO nonzero and RepID 1 takes this branch; a nonzero Emp_NO with
            // any other RepID goes to the else branch.
            if (empNo != 0 && repId == 1)
            {
                //پرسنل فقط کارکردهای خود را می بیند
                txtCardNO.Enabled = false;

                UcReportFilterMain1.Visible = false;
                UcReportFilterMain1.Dispose();
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
                imgSearch.Visible = false;

                // The session entry must be a UserSessionEntity; if it is missing, the cast gives
                // null and reading EmpNo throws.
                var l_UserInfo = (UserSessionEntity) Session["USERINFO"];
                hdEmp_No.Value = l_UserInfo.EmpNo.ToString();

                txtCardNO.Text = l_UserInfo.EmpNo.ToString();
            }
            else
            {
                txtCardNO.Visible = false;
                lblCardNo.Visible = false;
                imgSearch.Visible = false;
                txtSTime.Visible = false;
                txtETime.Visible = false;
                DatePicker3.Visible = false;
            }

            #endregion

            // The list items and defaults set below are built only once, on the first request for
            // the page.
            if (!IsPostBack)
            {
                // The same access key is stored in both ViewState and Session.
                ViewState.Add("UserAccessFormName", "acN111");
                Session.Add("FormID", "acN111");

                #region dropDownList Mojavez saati

                var cardlist = new List<CARD>();
                using (var pw = new ZaltaVelDBDataContext(ConfigurationManager.
                        ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    // ToList runs the query while the data context is still open, so the list
                    // stays usable after the using block disposes the context.
                    cardlist =
                        pw.
                            ExecuteQuery<CARD>(
                                "select * from Cards where Sys_Active=1 and is_day=0 and card_type in(3,5) order by card_Type",
                                new object[0]).ToList();
                }

                DropDownListMojavezSaatiVaghteNahar.DataSource = cardlist;
                DropDownListMojavezSaatiVaghteNahar.DataValueField = "Card_No";
                DropDownListMojavezSaatiVaghteNahar.DataTextField = "Title";
                DropDownListMojavezSaatiVaghteNahar.DataBind();

                #endregion

                hdFiterShowType.Value = "1";
                // Both times default to the current hour and minute with two digits each, e.g.
                // 9:05 becomes "09:05".
                txtSTime.Text = DateTime.Now.TimeOfDay.Hours.ToString("00") + ":" +
                                DateTime.Now.TimeOfDay.Minutes.ToString("00");
                txtETime.Text = DateTime.Now.TimeOfDay.Hours.ToString("00") + ":" +
                                DateTime.Now.TimeOfDay.Minutes.ToString("00");

                // The switch uses RepID only when Emp_NO is 0. With a nonzero Emp_NO the value is
                // 0, no case matches, and the current-time defaults stay. For example, Emp_NO 0
                // and RepID 9 give "00:00" and "99:00".
                switch (empNo == 0 ? repId : 0)
                {
                    case 6:
                        txtSTime.Text = "00:00";
                        txtETime.Text = "24:00";
                        break;
                    case 9:
                        txtSTime.Text = "00:00";
                        txtETime.Text = "99:00";
                        break;
                    case 10:
                        txtSTime.Text = "02:00";
                        break;
                    case 15:
                        txtSTime.Text = "07:00";
                        break;
                    case 17:
                        _troubleshootingItems = _stProvider.GettroubleshootingItems();
                        // Keeping the items in ViewState lets them survive postbacks, since this
                        // branch runs only on the first load.
                        ViewState.Add("troubleshootingItems", _troubleshootingItems);
                        GridViewTroubleShooting.DataSource = _troubleshootingItems;
                        GridViewTroubleShooting.DataBind();
                        break;
                    case 18:
                        txtSTime.Text = "01:00";
                        txtETime0.Text = "00:00";
                        break;
                    case 21:
                    case 23:
                        txtSTime.Text = "00:00";
                        txtETime.Text = "24:00";
                        break;
                    case 22:
                        txtSTime.Text = "12:00";
                        txtETime.Text = "13:00";
                        break;
                }

                #region پر کردن لیست شیفت ها

                var lstShift = new List<SHIFT>();
                lstShift = _stProvider.GetShiftAllData();
                local_Shift = new int[lstShift.Count + 3];
                var _i = 0;

                foreach (SHIFT _Mysh in lstShift)
                {
                    // A shift with a blank title is labelled by its shift number instead. Start
                    // and end times are reduced modulo 2400 before formatting, e.g. 2530 becomes
                    // 130.
                    if (!string.IsNullOrEmpty(_Mysh.TITLE.Trim()))
                        drpShift.Items.Add(string.Format(" {0} از {1} تا {2}", _Mysh.TITLE,
                            Common.csFunctions.TimeForm((long) (_Mysh.START_TIME.Value%2400)),
                            Common.csFunctions.TimeForm((long) (_Mysh.END_TIME.Value%2400))));
                    else
                        drpShift.Items.Add(string.Format(" شیفت {0} از {1} تا {2}", _Mysh.SHIFT_NO,
                            Common.csFunctions.TimeForm((long) (_Mysh.START_TIME.Value%2400)),
                            Common.csFunctions.TimeForm((long) (_Mysh.END_TIME.Value%2400))));

                    // local_Shift holds the shift numbers in the same order as the drpShift items.
                    // It is Count+3 long, so the slots after the last shift stay 0.
                    local_Shift[_i] = _Mysh.SHIFT_NO;
                    _i = _i + 1;
                }

                #endregion

                #region حاکم کردن حالت عدم ویرایش

                // Date pickers 1 and 2 are editable only for RepID 12.
                if (repId != 12)
                {
                    DatePicker1.ReadOnly = true;
                    DatePicker2.ReadOnly = true;
                }

                DatePicker3.ReadOnly = false;

                #endregion

                //For CheckBoxListEslahateMarbotbeTaradod    
                CheckBoxListEslahateMarbotbeTaradod.Items.Add("اضافه");
                CheckBoxListEslahateMarbotbeTaradod.Items.Add("حذف");
                CheckBoxListEslahateMarbotbeTaradod.Items.Add("تغییر");
                CheckBoxListEslahateMarbotbeTaradod.Items.Add("مجوزهای ساعتی");
                oprationstr = "-1";
                // Selects all four options and builds oprationstr as "-1,1,2,3,4".
                for (var index = 0; index <= 3; index++)
                {
                    CheckBoxListEslahateMarbotbeTaradod.Items[index].Selected = true;
                    oprationstr += "," + (index + 1);
                }

                #region date range

                // The range starts as the last 30 days, stored as OLE Automation dates.
                // DateSelector receives both values by ref and may replace them based on the
                // selected item, START_DAY and CUR_YEAR.
                double fromdate = DateTime.Now.Date.AddDays(-30).ToOADate();
                double todate = DateTime.Now.Date.ToOADate();

                // GetDateItem gives the index of the DropDownList1 item to select; DateSelector
                // then reads that selection.
                DropDownList1.Items[Common.csFunctions.GetDateItem(DateTime.Now.Date.ToOADate(), 1)].Selected = true;
                var db = _stProvider.useParmfileDate();
                Common.csFunctions.DateSelector(DropDownList1.SelectedIndex, ref fromdate, ref todate, db.START_DAY.Value,
                    db.CUR_YEAR.Value);

                // Converts the OLE Automation values back to DateTime for the pickers.
                DatePicker1.SelectedDateTime = DateTime.FromOADate(fromdate);
                DatePicker2.SelectedDateTime = DateTime.FromOADate(todate);
                DatePicker3.SelectedDateTime = DateTime.Now.Date;

                #endregion
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Only calls the base implementation and adds nothing of its own.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        #endregion
    }
}
