/*
 * Records per-employee overtime permits for up to twenty rows, each with a card number and an
 * "HH:MM" time, and applies them to every day from dateFrom to dateTo inclusive. Typing a card
 * number fires that row's TextChanged handler. The handler resolves the name through
 * SearchEmployee, which only searches the user's sections from Session["SectionsNo"], and uses
 * findOversInDates to warn when a permit already exists in the range. btnOk_Click checks all rows
 * with ChkAllTimes (CheckTime plus CheckHour) and checks the date order. It then calls InsUpOvers
 * for each row whose employee passes IsEmployeeInUserSections, writing one OVER per day through
 * the shared CoreProvider. Rows are reached by building control unique IDs from a prefix and the
 * row number 1 to 20.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Telerik.Web.UI;
using Core;
using Common;
using SeldaFen.Class;

namespace SeldaFen
{
    public partial class frmMojavezEzafehKarFardi : System.Web.UI.Page
    {
        /// <summary>
        /// A new instance is created with each page object, so once per request, and every lookup
        /// and write in this class uses it.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
        #region Form Events

        protected void Page_Load(object sender, EventArgs e)
        {

            // Runs on every load, postbacks included. When hdSearch holds "1", the employee number
            // in hdEmp_No is copied into the first row's card box only; no other row is filled
            // this way.
            if (hdSearch.Value == "1")
            {              
                txtCard1.Text = hdEmp_No.Value;
             
            }

            if (!IsPostBack)
            {
                // Both search buttons open the same client-side ShowForm popup. Returning its
                // result from onclick lets the script decide whether the button still posts back.
                btnSearch1.Attributes.Add("Onclick", "return ShowForm('../SearchEmployee.aspx',550,450);");
                btnSearch2.Attributes.Add("Onclick", "return ShowForm('../SearchEmployee.aspx',550,450);");
                CheckUserAccess1.FormName = "acMojavezHayEzafeKarFardi";
               
                // FormName has to be set before CheckAccess, because the access level is evaluated
                // for that form. Read-only users still see the page but cannot save or edit.
                CheckUserAccess1.CheckAccess();
               if (CheckUserAccess1.UserAccessLevel == Core.ViewType.OnlyWatch)
                {
                    btnOk.Enabled = false;
                    btnEdit.Disabled = true;
                }
               // Both pickers start on today's date as mapped by CurrentYearParamFileToDate to the
               // CUR_YEAR of the last PARMFILE row. An empty PARMFILE list makes LastOrDefault
               // return null, and this line then throws.
               dateFrom.SelectedDateTime = Common.csFunctions.CurrentYearParamFileToDate(DateTime.Now.Date,
               (int)_stProvider.PARMFILE_GetAll().LastOrDefault().CUR_YEAR);
               dateTo.SelectedDateTime =Common.csFunctions.CurrentYearParamFileToDate(DateTime.Now.Date,
                (int)_stProvider.PARMFILE_GetAll().LastOrDefault().CUR_YEAR);

            }
        }

        /// <summary>
        /// Marks row ID's time label with "*", shows a wrong-time message and clears the time box.
        /// This happens only when both CheckTime and CheckHour return something other than 1, so a
        /// time that fails just one check is left alone. Example: "25:30" gives 1 from CheckTime,
        /// so nothing is marked.
        /// </summary>
        private void CheckTimeAndOver(string Time,int ID)
        {

            if (CheckTime(Time) != 1 && CheckHour(Time) != 1)
            {
                // Controls are found by unique ID, so the content placeholder prefix must match
                // the markup. If it does not, FindControl returns null and the next access to Text
                // throws.
                string IdTime = "ctl00$CPMain$lblTime" + ID.ToString();
                Label lbl = (Label)this.FindControl(IdTime);              
                lbl.Text = "*";               
                UcMessageBox1.Text = "زمان اشتباه وارد شده";
                IdTime = "ctl00$CPMain$txtTime" + ID.ToString();
                TextBox txt = (TextBox)this.FindControl(IdTime);
                txt.Text = "";
            }
        }
        /// <summary>
        /// Looks up row ID's card number among non-cut employees of the user's sections. On a match
        /// it writes "Family  Name" to the row's name label; otherwise it clears the row's card box
        /// and shows a not-found message.
        /// </summary>
        private void SearchEmployee(string PersNo, int ID)
        {
            // Session["SectionsNo"] is inserted as the IN list, so it must already hold a list the
            // query accepts. A missing session value throws on ToString.
            string strWhere = string.Format("Sec_No in({0}) ", Session["SectionsNo"].ToString());

            List<EmployeeSearch> lstLogData = new List<EmployeeSearch>();
            double empNo;
            // Only plain integer text is accepted (NumberStyles.Integer, invariant culture). Text
            // such as "12.5" or an empty box fails the parse, leaves the list empty and falls
            // through to the not-found branch.
            if (double.TryParse(PersNo, NumberStyles.Integer, CultureInfo.InvariantCulture, out empNo))
            {
                // The number is written back with the invariant culture, so the filter text does
                // not depend on the server's culture settings.
                strWhere += " and EMP_No=" + empNo.ToString(CultureInfo.InvariantCulture) + " and IsCut=0 ";
                lstLogData = _stProvider.SearchEmployee("", "", "", "", 1, strWhere);
            }

            // Exactly one match is required; zero matches and several matches are both treated as
            // not found.
            if (lstLogData.Count == 1)
            {
                string IdName = "ctl00$CPMain$lblName" + ID.ToString();
                Label lbl = (Label)this.FindControl(IdName);
                lbl.Text = lstLogData.FirstOrDefault().Family + "  " + lstLogData.FirstOrDefault().Name;
            }
            else
            {
                // Clearing the card box matters to the TextChanged handlers. They test this box
                // for empty text right after the call and skip the permit lookup when it is empty.
                string idTxt = "ctl00$CPMain$txtCard" + ID.ToString();
                TextBox txt = (TextBox)this.FindControl(idTxt);
                txt.Text = "";
                UcMessageBox1.Text = "شماره کارت یافت نشد";
            }
        }
        /// <summary>
        /// Returns 1 when the last two characters form a number below 60 and 0 when they do not.
        /// Returns 2 when they cannot be parsed, when the text is shorter than two characters, or
        /// when Time is null. Examples: "08:45" gives 45 and so 1, "08:75" gives 0, and "8" gives
        /// 2.
        /// </summary>
        protected int CheckTime(string Time)
        {
            try
            {
                int s = int.Parse(Time.Substring(Time.Length - 2, 2));
                if (s < 60)
                    return 1;
                else
                    return 0;
            }
            catch
            {
                return 2;
            }
        }
        /// <summary>
        /// Reads the hour from the two characters starting five from the end and the minutes from
        /// the last two. "24:00" is the only accepted time with hour 24; otherwise the hour passes
        /// only up to 23. Examples: "23:59" gives 1, "24:15" gives 0, and "7:00" gives 2 because it
        /// is too short for the hour substring.
        /// </summary>
        protected int CheckHour(string Time)
        {
            try
            {
                int H = int.Parse(Time.Substring(Time.Length - 5, 2));
                int M = int.Parse(Time.Substring(Time.Length - 2, 2));

                if (H == 24 && M == 0)
                {
                    return 1;
                }
                else if (H == 24 && M != 0)
                {
                    return 0;
                }
                else if (H < 25)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }

            }
            catch
            {
                return 2;
            }
        }
        #endregion
        /// <summary>
        /// Walks the selected range one day at a time as OLE Automation date numbers; Date drops
        /// the time part, so the steps are whole days. It returns the first day on which
        /// GetOVerByEmp_NoSP finds a record for EmpNo and copies that record's TIME_ into
        /// SavedTime. When no day matches it returns 0 and leaves SavedTime unchanged, so callers
        /// treat 0 as none found.
        /// </summary>
        protected double findOversInDates(double EmpNo, ref short SavedTime)
        {
           
            double fromDate, toDate;
            // A picker with no selected value makes .Value throw InvalidOperationException, which
            // this method does not catch.
            fromDate = dateFrom.SelectedDateTime.Value.Date.ToOADate();
            toDate = dateTo.SelectedDateTime.Value.Date.ToOADate();
            OVER Over;
            // The provider is called once per day, so a year-long range costs up to 366 lookups.
            // When From is after To the loop never runs and the result is 0.
            for (double i = fromDate; i <= toDate; i++)
            {
                Over=_stProvider.GetOVerByEmp_NoSP(EmpNo,i);
                if (Over != null)
                {
                    SavedTime = Over.TIME_;
                    return i;
                }
            }
            return 0;
        }

        protected void btnEdit_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Convert.ToInt16(20 + 1); i++)
            {                
              
            }
        }


        /// <summary>
        /// Row 3. Every txtCardN_TextChanged handler repeats this sequence with its own row's
        /// controls: clear the name and resolve the employee. If the card box is still filled, it
        /// then reports any existing permit in the range and prefills a one-hour time.
        /// </summary>
        protected void txtCard3_TextChanged(object sender, EventArgs e)
        {
            lblName3.Text = "";
            // SearchEmployee must run first because it clears the card box when the number is not
            // found. The check below then skips the permit lookup and leaves the time box
            // untouched.
            SearchEmployee(txtCard3.Text, 3);
            if (txtCard3.Text != "")
            {
                short h = 0;
                // This line is reached only when SearchEmployee found exactly one employee, so the
                // text has already parsed as an integer there.
                double r = findOversInDates(double.Parse(txtCard3.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);
                  
                    // The date sits in a left-to-right span so its digits and separators keep
                    // their order inside the right-to-left Persian text. The message says the
                    // person already has a permit on that date, followed by the hours formatted by
                    // ShortToTimeString.
                    UcMessageBox1.Text=string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ",d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString()); 
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }               
                // "01:00" is only a starting value the user can overwrite. btnOk_Click strips the
                // colon and stores it as 100.
                txtTime3.Text = "01:00";
                txtTime3.Focus();
            }
        }
        /// <summary>
        /// Row 1 follows the same sequence as txtCard3_TextChanged; it is also the row whose card
        /// box Page_Load fills from hdEmp_No.
        /// </summary>
        protected void txtCard1_TextChanged(object sender, EventArgs e)
        {
            lblName1.Text = "";
            SearchEmployee(txtCard1.Text, 1);
            if (txtCard1.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard1.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime1.Text = "01:00";
                txtTime1.Focus();
            }
        }

        /// <summary>
        /// Row 5, same sequence as txtCard3_TextChanged, using lblName5, txtCard5 and txtTime5.
        /// </summary>
        protected void txtCard5_TextChanged(object sender, EventArgs e)
        {
            lblName5.Text = "";
            SearchEmployee(txtCard5.Text, 5);
            if (txtCard5.Text != "")
            {
                short h = 0;
                // h stays 0 unless a permit record is found in the range.
                double r = findOversInDates(double.Parse(txtCard5.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime5.Text = "01:00";
                txtTime5.Focus();
            }
        }

        /// <summary>
        /// Row 7, same sequence as txtCard3_TextChanged with the row 7 controls.
        /// </summary>
        protected void txtCard7_TextChanged(object sender, EventArgs e)
        {
            lblName7.Text = "";
            SearchEmployee(txtCard7.Text, 7);
            if (txtCard7.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard7.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime7.Text = "01:00";
                txtTime7.Focus();
            }
        }

        /// <summary>
        /// Row 9, same sequence as txtCard3_TextChanged with the row 9 controls.
        /// </summary>
        protected void txtCard9_TextChanged(object sender, EventArgs e)
        {
            lblName9.Text = "";
            SearchEmployee(txtCard9.Text, 9);
            if (txtCard9.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard9.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime9.Text = "01:00";
                txtTime9.Focus();
            }
        }

        /// <summary>
        /// Row 11, same sequence as txtCard3_TextChanged with the row 11 controls.
        /// </summary>
        protected void txtCard11_TextChanged(object sender, EventArgs e)
        {
            lblName11.Text = "";
            SearchEmployee(txtCard11.Text, 11);
            if (txtCard11.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard11.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime11.Text = "01:00";
                txtTime11.Focus();
            }
        }

        /// <summary>
        /// Row 13, same sequence as txtCard3_TextChanged with the row 13 controls.
        /// </summary>
        protected void txtCard13_TextChanged(object sender, EventArgs e)
        {
            lblName13.Text = "";
            SearchEmployee(txtCard13.Text, 13);
            if (txtCard13.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard13.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime13.Text = "01:00";
                txtTime13.Focus();
            }
        }

        /// <summary>
        /// Row 15, same sequence as txtCard3_TextChanged with the row 15 controls.
        /// </summary>
        protected void txtCard15_TextChanged(object sender, EventArgs e)
        {
            lblName15.Text = "";
            SearchEmployee(txtCard15.Text, 15);
            if (txtCard15.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard15.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime15.Text = "01:00";
                txtTime15.Focus();
            }
        }

        /// <summary>
        /// Row 17, same sequence as txtCard3_TextChanged with the row 17 controls.
        /// </summary>
        protected void txtCard17_TextChanged(object sender, EventArgs e)
        {
            lblName17.Text = "";
            SearchEmployee(txtCard17.Text, 17);
            if (txtCard17.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard17.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime17.Text = "01:00";
                txtTime17.Focus();
            }
        }

        /// <summary>
        /// Row 19, same sequence as txtCard3_TextChanged with the row 19 controls.
        /// </summary>
        protected void txtCard19_TextChanged(object sender, EventArgs e)
        {
            lblName19.Text = "";
            SearchEmployee(txtCard19.Text, 19);
            if (txtCard19.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard19.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime19.Text = "01:00";
                txtTime19.Focus();
            }
        }

        /// <summary>
        /// Row 2, same sequence as txtCard3_TextChanged with the row 2 controls.
        /// </summary>
        protected void txtCard2_TextChanged(object sender, EventArgs e)
        {
            lblName2.Text = "";
            SearchEmployee(txtCard2.Text, 2);
            if (txtCard2.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard2.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime2.Text = "01:00";
                txtTime2.Focus();
            }
        }

        /// <summary>
        /// Row 4, same sequence as txtCard3_TextChanged with the row 4 controls.
        /// </summary>
        protected void txtCard4_TextChanged(object sender, EventArgs e)
        {
            lblName4.Text = "";
            SearchEmployee(txtCard4.Text, 4);
            if (txtCard4.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard4.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime4.Text = "01:00";
                txtTime4.Focus();
            }
        }

        /// <summary>
        /// Row 6, same sequence as txtCard3_TextChanged with the row 6 controls.
        /// </summary>
        protected void txtCard6_TextChanged(object sender, EventArgs e)
        {
            lblName6.Text = "";
            SearchEmployee(txtCard6.Text, 6);
            if (txtCard6.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard6.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime6.Text = "01:00";
                txtTime6.Focus();
            }
        }

        /// <summary>
        /// Row 8, same sequence as txtCard3_TextChanged with the row 8 controls.
        /// </summary>
        protected void txtCard8_TextChanged(object sender, EventArgs e)
        {
            lblName8.Text = "";
            SearchEmployee(txtCard8.Text, 8);
            if (txtCard8.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard8.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime8.Text = "01:00";
                txtTime8.Focus();
            }
        }

        /// <summary>
        /// Row 10, same sequence as txtCard3_TextChanged with the row 10 controls.
        /// </summary>
        protected void txtCard10_TextChanged(object sender, EventArgs e)
        {
            lblName10.Text = "";
            SearchEmployee(txtCard10.Text, 10);
            if (txtCard10.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard10.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime10.Text = "01:00";
                txtTime10.Focus();
            }
        }

        /// <summary>
        /// Row 12, same sequence as txtCard3_TextChanged with the row 12 controls.
        /// </summary>
        protected void txtCard12_TextChanged(object sender, EventArgs e)
        {
            lblName12.Text = "";
            SearchEmployee(txtCard12.Text, 12);
            if (txtCard12.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard12.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime12.Text = "01:00";
                txtTime12.Focus();
            }
        }

        /// <summary>
        /// Row 14, same sequence as txtCard3_TextChanged with the row 14 controls.
        /// </summary>
        protected void txtCard14_TextChanged(object sender, EventArgs e)
        {
            lblName14.Text = "";
            SearchEmployee(txtCard14.Text, 14);
            if (txtCard14.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard14.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime14.Text = "01:00";
                txtTime14.Focus();
            }
        }

        /// <summary>
        /// Row 16, same sequence as txtCard3_TextChanged with the row 16 controls.
        /// </summary>
        protected void txtCard16_TextChanged(object sender, EventArgs e)
        {
            lblName16.Text = "";
            SearchEmployee(txtCard16.Text, 16);
            if (txtCard16.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard16.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime16.Text = "01:00";
                txtTime16.Focus();
            }
        }

        /// <summary>
        /// Row 18, same sequence as txtCard3_TextChanged with the row 18 controls.
        /// </summary>
        protected void txtCard18_TextChanged(object sender, EventArgs e)
        {
            lblName18.Text = "";
            SearchEmployee(txtCard18.Text, 18);
            if (txtCard18.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard18.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime18.Text = "01:00";
                txtTime18.Focus();
            }
        }

        /// <summary>
        /// Row 20, the last row, same sequence as txtCard3_TextChanged with the row 20 controls.
        /// </summary>
        protected void txtCard20_TextChanged(object sender, EventArgs e)
        {
            lblName20.Text = "";
            SearchEmployee(txtCard20.Text, 20);
            if (txtCard20.Text != "")
            {
                short h = 0;
                double r = findOversInDates(double.Parse(txtCard20.Text), ref  h);
                if (r != 0)
                {
                    string d = Common.csFunctions.GetPersianDatedouble(r, true);

                    UcMessageBox1.Text = string.Format("<span dir='ltr'>{0}</span> این فرد در این تاریخ", d);
                    UcMessageBox1.Text += "<br>" + string.Format("{0}", h.ShortToTimeString());
                    UcMessageBox1.Text += " ساعت مجوز دارد  ";
                }
                txtTime20.Text = "01:00";
                txtTime20.Focus();
            }
        }


        /// <summary>
        /// Checks every row that has both a card number and a time; the time must get 1 from both
        /// CheckTime and CheckHour. It stops at the first failing row, marks that row's time label
        /// with "*" and returns false. Rows checked before it get their mark cleared, and rows with
        /// an empty field keep whatever mark they already had.
        /// </summary>
        protected bool ChkAllTimes()
        {
            string idtxtTime = "ctl00$CPMain$txtTime";
            string idtxtCardNo = "ctl00$CPMain$txtCard";
            string idlblTime = "ctl00$CPMain$lblTime";
            // Convert.ToInt16(20+1) is 21, so i runs from 1 to 20, matching the control suffixes.
            for (int i = 1; i < Convert.ToInt16(20+1); i++)
            {
                TextBox txtCard = (TextBox)this.FindControl(idtxtCardNo + i.ToString());
                TextBox txt = (TextBox)this.FindControl(idtxtTime + i.ToString());
                Label lbl = (Label)this.FindControl(idlblTime + i.ToString());


                if ((txtCard.Text != "") && (txt.Text != ""))
                {
                    // Unlike CheckTimeAndOver, both checks must pass here. Example: "24:30" gets 1
                    // from CheckTime but 0 from CheckHour, so the row fails.
                    if (CheckTime(txt.Text) != 1 || CheckHour(txt.Text) != 1)
                    {
                        UcMessageBox1.Text = "لطفا زمان را با فرمت صحیح وارد کنید";
                        lbl.Text = "*";                       
                        return false;
                    }
                    else
                        lbl.Text = "";
                }
                
            }
            return true;
        }

        /// <summary>
        /// Applies SearchEmployee's filter without touching any controls and returns true only for
        /// exactly one non-cut employee in the user's sections. NaN and infinities are rejected
        /// before they could be written into the filter.
        /// </summary>
        private bool IsEmployeeInUserSections(double empNo)
        {
            if (double.IsNaN(empNo) || double.IsInfinity(empNo))
                return false;
            string strWhere = string.Format("Sec_No in({0}) ", Session["SectionsNo"].ToString());
            strWhere += " and EMP_No=" + empNo.ToString(CultureInfo.InvariantCulture) + " and IsCut=0 ";
            return _stProvider.SearchEmployee("", "", "", "", 1, strWhere).Count == 1;
        }

        /// <summary>
        /// Builds one OVER per day from dateFrom to dateTo inclusive for EmpNo, stamped with
        /// today's date as the issue date and with the session user, and passes each to
        /// UpdateInsertOvers. Time is the "HH:MM" value with its colon removed, for example 830 for
        /// "08:30".
        /// </summary>
        protected void InsUpOvers(double EmpNo, short Time)
        {
            double fromDate, toDate;
            fromDate = dateFrom.SelectedDateTime.Value.Date.ToOADate();
            toDate = dateTo.SelectedDateTime.Value.Date.ToOADate();
    
            for (double i = fromDate; i <= toDate; i++)
            {
                OVER Over = new OVER();
                Over.EMP_NO = EmpNo;
                Over.DATE_ = i;
                Over.IssuDate = DateTime.Now.Date.ToOADate();
                Over.TIME_= Time;
                // Session["UserName"] must be set. A missing value throws on ToString partway
                // through the loop, after the earlier days have already been written.
                Over.USERS_ID = Session["UserName"].ToString();
                _stProvider.UpdateInsertOvers(Over);
            }

           
        }

        /// <summary>
        /// Save sequence: check all times, then the date range, then write each qualifying row and
        /// clear every row.
        /// </summary>
        protected void btnOk_Click(object sender, EventArgs e)
        {
            UcMessageBox1.Text = "";


            // Times are checked before the dates, so a bad time is reported even when the range is
            // also wrong.
            if (!ChkAllTimes())
                return;
            double fromDate, toDate;
            // A missing date selection makes .Value throw; the catch turns that into the format
            // message.
            try
            {
                fromDate = dateFrom.SelectedDateTime.Value.Date.ToOADate();
                toDate = dateTo.SelectedDateTime.Value.Date.ToOADate();
                // Equal dates are allowed and save a single day.
                if (fromDate > toDate)
                {
                    UcMessageBox1.Text = "زمان شروع از زمان پایان بزرگتر است";
                    return;
                }
            }
            catch
            {
                UcMessageBox1.Text = "فرمت زمان را صحیح وارد کنید";
                return;
            }
            string idtxtTime="ctl00$CPMain$txtTime";
            string idtxtCardNo="ctl00$CPMain$txtCard";
            string idlblTime="ctl00$CPMain$lblTime";
            string idlblName = "ctl00$CPMain$lblName";
            int ct = 0;
            
            for (int i = 1; i < Convert.ToInt16(20+1); i++)
            {
                TextBox txtCard = (TextBox)this.FindControl(idtxtCardNo + i.ToString());
                TextBox txt = (TextBox)this.FindControl(idtxtTime + i.ToString());
                Label lbl = (Label)this.FindControl(idlblTime + i.ToString());

                Label name = (Label)this.FindControl(idlblName + i.ToString());

               
                // A row needs both fields filled. Rows with only one field are not saved but are
                // still cleared below.
                if ((txtCard.Text != "") && (txt.Text != ""))
                {
                    double EmpNo = double.Parse(txtCard.Text);
                    // Removing the colon turns "08:30" into 830 and "24:00" into 2400, the short
                    // value stored as TIME_.
                    short Time = short.Parse(txt.Text.Replace(":", ""));
                    // A row whose employee is not exactly one match in the user's sections is
                    // skipped with no message of its own.
                    if (IsEmployeeInUserSections(EmpNo))
                    {
                        ct = ct + 1;
                        InsUpOvers(EmpNo, Time);
                    }
                }
                // Every row is cleared, whether it was saved, skipped or empty.
                txtCard.Text = "";
                txt.Text = "";
                name.Text = "";

            }
            // This message is set after the loop no matter how many rows were written, including
            // none.
            UcMessageBox1.Text ="عملیات ثبت انجام شد";
        }

    }
}
