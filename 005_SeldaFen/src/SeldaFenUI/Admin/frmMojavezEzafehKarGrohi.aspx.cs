/*
 * Writes or deletes one OVER time value for many employees over a date range in a single action.
 * On first load, Page_Load checks access, sets both date pickers from the last PARMFILE's CUR_YEAR
 * and fills the group and section lists. Admins see every section; other users see only the
 * sections in Session["SectionsNo"]. rdSelect chooses the target: "0" is a special group, "1" is
 * one section, and "2" is all of the user's sections. btnAdd_Click and btnDel_Click validate
 * txtTime1 and then call InsUpOvers or Delete. Both of those walk day by day from dateFrom to
 * dateTo inclusive, reload the employee list on each day, and report a count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    public partial class frmMojavezEzafehKarGrohi : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // FormName must be set before CheckAccess, because UserAccessLevel is read from
                // the result.
                CheckUserAccess1.FormName = "acMojavezHayEzafeKarGrohi";
                CheckUserAccess1.CheckAccess();
                ViewType AccessLevel = CheckUserAccess1.UserAccessLevel;
                // Only the Exclude level disables both buttons; every other level leaves them
                // enabled.
                if (AccessLevel == ViewType.Exclude)
                {
                    btnAdd.Enabled = false;
                    btnDel.Enabled=false;
                }


                // At least one PARMFILE row is required: with none, LastOrDefault returns null and
                // reading CUR_YEAR throws. Both pickers get the same value, so the initial range
                // covers a single day.
                dateFrom.SelectedDateTime = Common.csFunctions.CurrentYearParamFileToDate(DateTime.Now.Date, (int)(_stProvider.PARMFILE_GetAll().LastOrDefault().CUR_YEAR));
                dateTo.SelectedDateTime = Common.csFunctions.CurrentYearParamFileToDate(DateTime.Now.Date, (int)(_stProvider.PARMFILE_GetAll().LastOrDefault().CUR_YEAR));

                drpSpecialGroup.DataSource = _stProvider.GROUP_GetAll();
                drpSpecialGroup.DataValueField = "GRP_NO";
                drpSpecialGroup.DataTextField = "TITLE";
                drpSpecialGroup.DataBind();

                // The admin check ignores case. Both session values must exist, or ToString
                // throws.
                if (Session["UserName"].ToString().ToLower() == "admin")
                {
                    drpSection.DataSource = _stProvider.SECTION_GetAll();
                    drpSection.DataValueField = "SEC_NO";
                    drpSection.DataTextField = "TITLE";
                    drpSection.DataBind();
                }
                else
                {
                    drpSection.DataSource = _stProvider.SECTION_GetAllBySec_No(Session["SectionsNo"].ToString());
                    drpSection.DataValueField = "SEC_NO";
                    drpSection.DataTextField = "TITLE";
                    drpSection.DataBind();
                }

            
            }
        }

        /// <summary>
        /// Minutes check, the last two characters: returns 1 below 60, 0 otherwise, and 2 when the
        /// text is too short or not numeric.
        /// </summary>
        protected int CheckTime(string Time) //بررسی زمان ثبت شده از لحاظ صحت دقیقه
        {
            try
            {
                if (int.Parse(Time.Substring(Time.Length - 2, 2)) < 60)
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
        /// <summary>
        /// Hour check on an "HH:MM" tail: 24 is accepted only with 00 minutes, and any other hour
        /// must be below 25. It returns 2 when the text is too short or not numeric.
        /// </summary>
        protected int CheckHour(string Time) //بررسی زمان ثبت شده از لحاظ صحت ساعت
        {

            try
            {
                int iHour = int.Parse(Time.Substring(Time.Length - 5, 2));
                int iMin = int.Parse(Time.Substring(Time.Length - 2, 2));
                if (iHour == 24 && iMin == 0)
                {
                    return 1;
                }
                else
                {
                    if (iHour == 24 && iMin != 0)
                    {
                        return 0;
                    }
                    else
                    {
                        if (iHour < 25)
                        {
                            return 1;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
            }
            catch
            {
                return 2;

            }
        }



        /// <summary>
        /// Only the Enabled states change here. A value other than "0", "1" or "2" leaves both
        /// lists as they were.
        /// </summary>
        protected void rdSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdSelect.SelectedValue == "0") //Special Group
            {
                drpSpecialGroup.Enabled = true;
                drpSection.Enabled = false;
            }
            else
                if (rdSelect.SelectedValue == "1") //Unit
                {
                    drpSpecialGroup.Enabled = false;
                    drpSection.Enabled = true;
                }
            else
                    if (rdSelect.SelectedValue == "2") //All
                    {
                        drpSpecialGroup.Enabled = false;
                        drpSection.Enabled = false;
                    }


        }

        protected void btnAdd_Click(object sender, EventArgs e)
        {
            if (CheckHour(txtTime1.Text) != 1 || CheckTime(txtTime1.Text) != 1)
            {
                UcMessageBox1.Text = "زمان را درست ثبت کنید";
                return;
            }

            // Removing the colon turns "08:30" into 830 and "24:00" into 2400, both within Int16
            // range. Int16.Parse throws if any non-digit character is left.
            InsUpOvers(Int16.Parse(txtTime1.Text.Replace(":", "")));
        }

        private void Delete()
        {
            // Both dates are cut to midnight, so i steps one whole day per pass. For example,
            // 45000 to 45002 gives three days; if dateFrom is later than dateTo the loop never
            // runs and the count stays 0. An unset picker makes .Value throw.
            var strDate1 = dateFrom.SelectedDateTime.Value.Date.ToOADate();
            var strDate2 = dateTo.SelectedDateTime.Value.Date.ToOADate();

            int RecCount = 0;

            if (rdSelect.SelectedValue == "0") //Special Group
            {
                for (double i=strDate1;i<=strDate2;i++)
                {

                List<EMPLOYEE> lstEmp = new List<EMPLOYEE>();
                // Group membership is taken as of dateFrom, not day i, and is then limited to the
                // user's sections.
                string strFilterBySection = "SEC_No in(" + Session["SectionsNo"].ToString() + ")";
                List<EMPLOYEE> empGrp = _stProvider.GRPPersonelList(Int16.Parse(drpSpecialGroup.SelectedValue), false, dateFrom.SelectedDateTime.Value.ToOADate());
                // Starting the list with -1 keeps the IN clause non-empty even when the group has
                // no members.
                string empFltrList = "-1";
                foreach (EMPLOYEE emp in empGrp)
                {
                    empFltrList += "," + emp.EMP_NO.ToString();
                }
               

                string empStrFilterList = " Emp_No in ( " + empFltrList + ") and " + strFilterBySection;
                lstEmp = _stProvider.getEmployeeWithQueryParameter(false, empStrFilterList, dateFrom.SelectedDateTime.Value.ToOADate());

             
                    foreach (EMPLOYEE emp in lstEmp)
                    {

                        _stProvider.OversDlete(emp.EMP_NO, i);
                        // This count is never reset, so it totals every day: 5 employees over 3
                        // days gives 15.
                        RecCount += 1;
                    }
                }

                UcMessageBox1.Text = string.Format(" تعداد {0} نفر رکورد حذف شد", RecCount.ToString());
                
            }
            else
                if (rdSelect.SelectedValue == "1") //Unit
                {

                    for (double i = strDate1; i <= strDate2; i++)
                    {
                        // Resetting inside the day loop means the message reports only the last
                        // day's number, so 5 employees over 3 days gives 5.
                        RecCount = 0;
                        // Only rows with IS_MEHMAN=0, Iscut=0 and Sys_Active=1 in the chosen
                        // section are affected; the dropdown value is placed straight into the
                        // filter.
                        var strFilterUnit = "  IS_MEHMAN=0 and Iscut=0 and Sys_Active=1 and " + " SEC_No=" + drpSection.SelectedValue;
                        List<EMPLOYEE> empUnit = new List<EMPLOYEE>();
                        empUnit = _stProvider.EMPLOYEE_GetAllFilter(strFilterUnit);
                        foreach (EMPLOYEE emp in empUnit)
                        {
                            _stProvider.OversDlete(emp.EMP_NO, i);
                            RecCount += 1;
                        }
                    }
                    UcMessageBox1.Text = string.Format(" تعداد {0} نفر رکورد حذف شد",  RecCount.ToString());
                }
                else
                    if (rdSelect.SelectedValue == "2") //All
                    {
                        // Reset once before the loop, so this count totals every day.
                        RecCount = 0;

                        for (double i = strDate1; i <= strDate2; i++)
                        {

                            // This uses every section in the session rather than drpSection.
                            string strFilterBySection = "SEC_No in(" + Session["SectionsNo"].ToString() + ")";
                            var strFilterUnit = "  IS_MEHMAN=0 and Iscut=0 and Sys_Active=1 and " + strFilterBySection;
                            List<EMPLOYEE> empUnit = new List<EMPLOYEE>();
                            empUnit = _stProvider.EMPLOYEE_GetAllFilter(strFilterUnit);
                            foreach (EMPLOYEE emp in empUnit)
                            {
                                _stProvider.OversDlete(emp.EMP_NO, i);
                                RecCount += 1;
                            }

                        }
                        UcMessageBox1.Text = string.Format(" تعداد {0} نفر رکورد حذف شد", RecCount.ToString());

                    }



  
        
        }


        /// <summary>
        /// Follows the same three branches as Delete. For each employee on each day it builds an
        /// OVER record with the given Time, today's IssuDate and the session user, then passes it
        /// to UpdateInsertOvers.
        /// </summary>
        protected void InsUpOvers(Int16 Time)
        {


            var strDate1 = dateFrom.SelectedDateTime.Value.Date.ToOADate();
            var strDate2 = dateTo.SelectedDateTime.Value.Date.ToOADate();





            int RecCount = 0;
            if (rdSelect.SelectedValue == "0") //Special Group
            {
                for (double i = strDate1; i <= strDate2; i++)
                {
                    List<EMPLOYEE> lstEmp = new List<EMPLOYEE>();
                    string strFilterBySection = "SEC_No in(" + Session["SectionsNo"].ToString() + ")";
                    // Membership is fetched again on every day, always as of dateFrom.
                    List<EMPLOYEE> empGrp = _stProvider.GRPPersonelList(Int16.Parse(drpSpecialGroup.SelectedValue), false, dateFrom.SelectedDateTime.Value.ToOADate());
                    string empFltrList = "-1";
                    foreach (EMPLOYEE emp in empGrp)
                    {
                        empFltrList += "," + emp.EMP_NO.ToString();
                    }


                    string empStrFilterList = " Emp_No in ( " + empFltrList + ") and " + strFilterBySection;
                    lstEmp = _stProvider.getEmployeeWithQueryParameter(false, empStrFilterList, dateFrom.SelectedDateTime.Value.ToOADate());

                    foreach (EMPLOYEE emp in lstEmp)
                    {
                        Core.OVER Ov = new Core.OVER();
                        Ov.EMP_NO = emp.EMP_NO;
                        Ov.DATE_ = i;
                        Ov.IssuDate = DateTime.Now.Date.ToOADate();
                        Ov.TIME_ = Time;
                        Ov.USERS_ID = Session["UserName"].ToString();
                        _stProvider.UpdateInsertOvers(Ov);
                    }

                    // In this branch the count grows once per day, not once per employee, so 3
                    // days give 3 whatever the group's size.
                    RecCount += 1;
                }

                UcMessageBox1.Text = string.Format(" تعداد {0} نفر رکورد ثبت شد", RecCount.ToString());
            }
            else
                if (rdSelect.SelectedValue == "1") //Unit
                {


                    for (double i = strDate1; i <= strDate2; i++)
                    {
                        // As in Delete, the reset per day leaves only the last day's count in the
                        // message.
                        RecCount = 0;
                         var strFilterUnit = "  IS_MEHMAN=0 and Iscut=0 and Sys_Active=1 and " + " SEC_No="+drpSection.SelectedValue;
                        List<EMPLOYEE> empUnit = new List<EMPLOYEE>();
                        empUnit = _stProvider.EMPLOYEE_GetAllFilter(strFilterUnit);
                        foreach (EMPLOYEE emp in empUnit)
                        {
                            Core.OVER Ov = new Core.OVER();
                            Ov.EMP_NO = emp.EMP_NO;
                            Ov.DATE_ = i;
                            Ov.IssuDate = DateTime.Now.Date.ToOADate();
                            Ov.TIME_ = Time;
                            Ov.USERS_ID = Session["UserName"].ToString();
                            _stProvider.UpdateInsertOvers(Ov);
                            RecCount += 1;
                        }
                    }
                    UcMessageBox1.Text = string.Format(" تعداد {0} نفر رکورد ثبت شد", RecCount.ToString());
                }
                else
                    if (rdSelect.SelectedValue == "2") //All
                    {
                        // A single reset, so the count covers all days and all employees.
                        RecCount = 0;

                        for (double i = strDate1; i <= strDate2; i++)
                        {

                            string strFilterBySection = "SEC_No in(" + Session["SectionsNo"].ToString() + ")";
                            var strFilterUnit = "  IS_MEHMAN=0 and Iscut=0 and Sys_Active=1 and " + strFilterBySection;
                            List<EMPLOYEE> empUnit = new List<EMPLOYEE>();
                            empUnit = _stProvider.EMPLOYEE_GetAllFilter(strFilterUnit);
                            foreach (EMPLOYEE emp in empUnit)
                            {
                                Core.OVER Ov = new Core.OVER();
                                Ov.EMP_NO = emp.EMP_NO;
                                Ov.DATE_ = i;
                                Ov.IssuDate = DateTime.Now.Date.ToOADate();
                                Ov.TIME_ = Time;
                                Ov.USERS_ID = Session["UserName"].ToString();
                                _stProvider.UpdateInsertOvers(Ov);
                                RecCount += 1;
                            }

                        }
                        UcMessageBox1.Text = string.Format(" تعداد {0} نفر رکورد ثبت شد", RecCount.ToString());

                    }
        }

        protected void btnDel_Click(object sender, EventArgs e)
        {
            // Delete uses no time value, yet deleting still goes ahead only when txtTime1 passes
            // both checks.
            if (CheckHour(txtTime1.Text) != 1 || CheckTime(txtTime1.Text) != 1)
            {
                UcMessageBox1.Text = "تاریخ را درست ثبت کنید";
                return;
            }

            Delete();

        }
    }
}
