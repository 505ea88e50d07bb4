/*
 * Web form for reassigning one recorded entry or exit time of an employee to a card type chosen
 * from a dropdown. Employee lookup is limited to the sections listed in Session["SectionsNo"]. The
 * matched number goes into the hidden field hdEmp_No, which InitForm reads to load that day's
 * DataFile records into the rdTimes radio list. Picking a time copies it into lblTime, and
 * btnOK_Click checks the date, time and employee again before calling DataFile_Update. Whether
 * btnOK is enabled depends on the access level from CheckUserAccess1 and on whether any records
 * were found.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using SeldaFen.Class;
using SeldaFen.UserControls;

namespace SeldaFen
{
    public partial class frmMojavezhayeSaati : System.Web.UI.Page
    {
        /// <summary>
        /// A new provider is created for each request, because ASP.NET builds a fresh page object
        /// per request; every handler shares it.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {

            // A hidden flag of "1" asks for the form to be reloaded on this request. Resetting it
            // to "0" makes the reload happen once per setting.
            if (hdSearch.Value == "1")
            {
                InitForm();
                hdSearch.Value = "0";
            }

            // Runs on the first request only: it checks access, binds the card types and sets the
            // date to today.
            if(!IsPostBack)
            {
                CheckUserAccess1.FormName = "acMojavezHaySaatiN7";
                CheckUserAccess1.CheckAccess();
                ViewType AccessLevel = CheckUserAccess1.UserAccessLevel;
                // The Exclude level disables saving. Any other level enables it.
                if (AccessLevel == ViewType.Exclude)
                { btnOK.Enabled = false; }
                else { btnOK.Enabled = true; }

            List<Core.CARD> lstCardPrevTime =_stProvider.GetCardPrevelageTimeAll();
            drpKind.DataSource = lstCardPrevTime;
            // The value is the card number, which btnOK_Click later parses as Int16. The text is
            // the title shown to the user.
            drpKind.DataValueField = "CARD_NO";
            drpKind.DataTextField = "TITLE";
            drpKind.DataBind();

            dateS.SelectedDateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Clears the previous result, then, if an employee number is stored, loads the employee
        /// and lists that day's records. When the employee is not found or the date is empty, it
        /// returns early with the panel hidden and OK disabled.
        /// </summary>
        protected void InitForm()
        {
            lblKind.Text = "";
            lblName.Text = "";
            rdTimes.Items.Clear();
            lblTime.Text = "";
            lblMessage.Text = "";
            if (hdEmp_No.Value != "")
            {
                EMPLOYEE Emp = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                if (Emp == null)
                {
                    lblMessage.Text = "شماره پیدا نشد";
                    txtPersNo.Text = "";
                    lblName.Text = "";
                    btnOK.Enabled = false;
                    pnlInOut.Visible = false;
                    return;
                }

                lblName.Text = Emp.NAME + " " + Emp.FAMILY;
                txtPersNo.Text = Emp.EMP_NO.ToString();

                if (dateS.SelectedDateTime == null)
                {
                    lblMessage.Text = "لطفا تاریخ را به صورت صحیح وارد نمایئد";
                    btnOK.Enabled = false;
                    pnlInOut.Visible = false;
                    return;
                }

                double doubleEmp_No = double.Parse(hdEmp_No.Value);
                // The same OA date is passed as both start and end, so only that single day is
                // queried.
                double DateS = dateS.SelectedDateTime.Value.ToOADate();

                List<DataFile> DF = _stProvider.GetDataFileDataByEmpNo(doubleEmp_No, DateS, DateS);
                foreach (DataFile df in DF)
                {
                    // Each record's STATUS is used as a card number to look up its title. If no
                    // card is found, the title stays empty but the time is still listed.
                    Core.CARD Card = _stProvider.GetCardDataByCardNo((int)df.STATUS);
                    string CardTitle = "";
                    if (Card != null)
                    {
                        CardTitle = Card.TITLE;

                    }
                    ListItem li = new ListItem();
                    // The item value holds only the time, so lblTime receives the time without the
                    // title.
                    li.Value = df.TIME_.ShortToTimeString();
                    li.Text = df.TIME_.ShortToTimeString() + "  " + CardTitle;
                    rdTimes.Items.Add(li);
                }

                if (DF.Count > 0)
                {
                    lblKind.Text = drpKind.SelectedItem.Text;
                    // The access level is checked again so that finding records never overrides an
                    // Exclude level.
                    btnOK.Enabled = CheckUserAccess1.UserAccessLevel != ViewType.Exclude;
                    pnlInOut.Visible = true;
                }
                else
                {
                    pnlInOut.Visible = false;
                    btnOK.Enabled = false;
                    lblMessage.Text = "هیچ ورود و خروجی در این تاریخ یافت نشد";
                }
            }
        }

        protected void txtPersNo_TextChanged(object sender, EventArgs e)
        {
            // The search is limited to the session's sections. Non-numeric input appends "1=0",
            // which matches nothing and leads to the not-found branch.
            string filter = "Sec_No in(" + Session["SectionsNo"].ToString() + ") ";
            long persNo;
            if (long.TryParse(txtPersNo.Text, out persNo))
                filter += " and EMP_No=" + persNo.ToString();
            else
                filter += " and 1=0";
            List<EmployeeSearch> emps = _stProvider.SearchEmployee("", "", "", "", (int)ViewType.Include, filter);
            // Exactly one match is required. Zero or several matches show the not-found message.
            if (emps.Count == 1)
            {
                btnOK.Enabled = true;
                // The number is kept in the hidden field so later postbacks and btnOK_Click can
                // use it.
                hdEmp_No.Value = txtPersNo.Text;
                InitForm();
            }
            else
            {
                btnOK.Enabled = false;
                lblName.Text = "";
                lblMessage.Text = "شماره پرسنلی  یافت نشد";
            }
        }

        protected void rdTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblTime.Text = rdTimes.SelectedValue;
        }

        protected void drpKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblKind.Text = drpKind.SelectedItem.Text;
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            if (dateS.SelectedDateTime == null)
            {
                lblMessage.Text = "لطفا تاریخ را به صورت صحیح وارد نمایئد";
                return;
            }

            if (lblTime.Text == "")
            {
                lblMessage.Text = "لطفا یک زمان ورود و یا خروج را انتخاب کنید";
                return;
            }
            try
            {
                long persNo;
                // The employee is checked against the session's sections again at save time,
                // instead of relying only on the stored hidden value.
                if (!long.TryParse(hdEmp_No.Value, out persNo) ||
                    _stProvider.SearchEmployee("", "", "", "", (int)ViewType.Include, "Sec_No in(" + Session["SectionsNo"].ToString() + ")  and EMP_No=" + persNo.ToString()).Count != 1)
                {
                    lblMessage.Text = "شماره پرسنلی  یافت نشد";
                    return;
                }
                double doubleEmp_No = double.Parse(hdEmp_No.Value);
                double DateS = dateS.SelectedDateTime.Value.ToOADate();
                // The selected time has its colon removed before parsing; for example, "08:30"
                // becomes "0830", which parses to 830.
                Int16 Times = Int16.Parse(lblTime.Text.Replace(":", ""));
                Int16 doublePrevCode = Int16.Parse(drpKind.SelectedValue);
                _stProvider.DataFile_Update(doubleEmp_No, DateS, Times, doublePrevCode);
                lblMessage.Text = "ثبت اطلاعات با موفقیت انجام شد";
            }
            catch
            {
                // Any exception from parsing or from the update ends here and shows a generic
                // save-error message; it is not rethrown.
                lblMessage.Text = "خطا در ثبت اطلاعات";
            }
        }

        protected void btnSearch_Click(object sender, ImageClickEventArgs e)
        {
            // The search button reuses the text-changed handler, which ignores its sender and
            // event arguments.
            txtPersNo_TextChanged(null, null);
        }


    }
}
