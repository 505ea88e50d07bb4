/*
 * Lets a user view and edit per-employee TIMER1 to TIMER12 values for one year. Values can be
 * edited one employee at a time, or set to one value for every employee in the sections listed in
 * Session["SectionsNo"]. Each handler first reads the latest PARMFILE record, and its
 * TimerCounter1 flag picks the mode: values are shown and entered as time strings through
 * txtTimeInput/txtTimeInput1, or as plain integers through txtCounterInput/txtCounterInput1.
 * drpYear and drpMount choose the year and the active TIMER field, while hdSelectedEmpNo holds the
 * employee being edited, with "0" meaning none. Editing shows the trUpdate rows; saving writes
 * through CoreProvider and rebinds GridView1; cancel or a successful save hides the rows and
 * resets the selection.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;

using Common; 
using Core; 
using SeldaFen.Class;

namespace SeldaFen
{
    public partial class FrmEmEspcTwo : System.Web.UI.Page
    {
        /// <summary>
        /// One provider instance is used by every handler for reads and updates. ASP.NET builds a
        /// new page object for each request, so this instance lives only for that request.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Runs on every request. The hdSearch branch comes before the first-load block, so a
        /// flagged search result is loaded whether or not the request is a postback.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

            // When hdSearch is "1", the employee number in hdEmp_No is loaded into the edit rows
            // for the selected year and drpMount entry. The flag is set back to "0" at the end, so
            // later postbacks do not reload it. hdEmp_No must hold a number, or int.Parse throws.
            if (hdSearch.Value == "1")
            {
                // The parameter record is read again on each request rather than kept in the page,
                // so a change to TimerCounter1 takes effect on the next postback.
                PARMFILE par = _stProvider.PARMFILE_GetLast();

                TextBox tx = new TextBox();

                // TimerCounter1 true means time mode: both time boxes are shown, both counter
                // boxes are hidden and tx points at txtTimeInput. Otherwise the reverse holds and
                // tx points at txtCounterInput. The branches below write only into tx.
                if (par.TimerCounter1 == true)
                {
                    txtCounterInput.Visible = false;
                    txtCounterInput1.Visible = false;
                    txtTimeInput.Visible = true;
                    txtTimeInput1.Visible = true;
                    tx = txtTimeInput;
                }
                else
                {
                    txtCounterInput.Visible = true;
                    txtCounterInput1.Visible = true;

                    txtTimeInput.Visible = false;
                    txtTimeInput1.Visible = false;
                    tx = txtCounterInput;
                }
                int EmpNo = int.Parse(hdEmp_No.Value);

                trUpdate.Visible = true;
                trUpdate2.Visible = true;
                int Year = int.Parse(drpYear.SelectedValue);
                int EmpNoInt = EmpNo;
                // Reads the Web_EMP_Spec_Timer row for this year and employee. Its EMP_NO, NAME
                // and FAMILY fill the labels and hdSelectedEmpNo, which later handlers read as the
                // selected employee.
                Web_EMP_Spec_Timer web = _stProvider.GetEmp_Spec_Timer_EmpNo_Year(Year, EmpNoInt);

                lblEmpNo.Text = web.EMP_NO.ToString();
                hdSelectedEmpNo.Value = web.EMP_NO.ToString();
                lblNameFamily.Text = web.NAME + " " + web.FAMILY;

                // 1
                if (drpMount.SelectedValue == "1")
                {
                    // Each drpMount value from 1 to 12 picks the TIMER field of the same number.
                    // In time mode the int is formatted with IntToTimeString_Three; otherwise it
                    // is shown as a plain number. For example, drpMount "3" with TimerCounter1
                    // false writes web.TIMER3.ToString() into txtCounterInput.
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER1.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER1.ToString();
                }
                // 2
                else if (drpMount.SelectedValue == "2")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER2.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER2.ToString();
                }

                // 3

                else if (drpMount.SelectedValue == "3")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER3.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER3.ToString();
                }
                // 4
                else if (drpMount.SelectedValue == "4")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER4.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER4.ToString();
                }
                // 5
                else if (drpMount.SelectedValue == "5")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER5.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER5.ToString();
                }
                // 6
                else if (drpMount.SelectedValue == "6")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER6.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER6.ToString();
                }
                // 7
                else if (drpMount.SelectedValue == "7")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER7.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER7.ToString();
                }
                // 8
                else if (drpMount.SelectedValue == "8")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER8.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER8.ToString();
                }
                // 9
                else if (drpMount.SelectedValue == "9")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER9.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER9.ToString();
                }
                // 10
                else if (drpMount.SelectedValue == "10")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER10.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER10.ToString();
                }

                // 11
                else if (drpMount.SelectedValue == "11")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER11.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER11.ToString();
                }

                // 12
                else if (drpMount.SelectedValue == "12")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER12.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER12.ToString();
                }
                // lblMount shows the drpMount item text, not its value.
                lblMount.Text = drpMount.SelectedItem.Text;
                lblMsg.Text = "";
                // Clears the flag so each flagged search loads the employee only once.
                hdSearch.Value = "0";
            }

            // First-load setup: read parameters, make sure each employee has an Emp_Spec row for
            // the current year, preselect year and drpMount, store the section filter and bind the
            // grid.
            if (!IsPostBack)
            {
                PARMFILE par = _stProvider.PARMFILE_GetLast();
                // CUR_YEAR is nullable, and .Value throws if the parameter record has no current
                // year.
                short YearCur = par.CUR_YEAR.Value;
                lblHeader.Text = par.TIMR_TIT;

                // hdCounter keeps the mode in the page as "1" or "0", so GetِDateFormat can format
                // values without reading PARMFILE.
                if (par.TimerCounter1 == true)
                    hdCounter.Value = "1";
                else
                    hdCounter.Value = "0";

                // Inserts an Emp_Spec row, with only emp_no and year_ set, for each employee that
                // has no Emp_Spec row for CUR_YEAR. Later per-employee reads and the update in
                // btnSave then find a record for the current year. Running it again inserts
                // nothing for employees that already have a row for that year.
                string SQL = string.Format("insert into Emp_Spec (emp_no,year_) select emp_no,{0} from employee where emp_no not in ( select Spec.Emp_no  from Emp_Spec As Spec right join Employee AS Emp on Spec.Emp_no = Emp.Emp_no  where Spec.year_={0} )", YearCur.ToString());
                _stProvider.EmpEspcUpdateAll(SQL);

                // The client-side onclick returns the result of ShowForm for SearchEmployee.aspx
                // with arguments 550 and 450. A false result stops the button's postback.
                btnSearch.Attributes.Add("Onclick", "return ShowForm('SearchEmployee.aspx',550,450);");
                trUpdate.Visible = false;
                trUpdate2.Visible = false;

                string date = DateToString(DateTime.Now);
                // The two characters starting at index 5 of the formatted date are parsed as an
                // int, so a leading zero is dropped: "07" becomes 7 and is selected as the
                // drpMount value "7".
                int MonthCur = int.Parse(date.Substring(5, 2));
                drpMount.SelectedValue = MonthCur.ToString();
                drpYear.SelectedValue = YearCur.ToString();

                // Builds the grid's row filter: employees of the session's sections for CUR_YEAR,
                // with iscut=0, IS_MEHMAN=0 and EMP_TYPE other than 3.
                // drpYear_SelectedIndexChanged rebuilds the same string for another year. The sum
                // queries append the same conditions with the year taken from drpYear.
                // Session["SectionsNo"] must be set before this page loads, because ToString on a
                // missing entry throws.
                string SectionNo = "SEC_No in(" + Session["SectionsNo"].ToString() + ") and Year_=" + YearCur + " and iscut=0 and IS_MEHMAN=0 and EMP_TYPE <> 3";
                Session.Add("SectionFilter", SectionNo);

                // Bound only after the filter has been stored in session.
                GridView1.DataBind();

                if (par.TimerCounter1 == true)
                {
                    txtCounterInput.Visible = false;
                    txtCounterInput1.Visible = false;
                    txtTimeInput.Visible = true;
                    txtTimeInput1.Visible = true;
                }
                else
                {
                    txtCounterInput.Visible = true;
                    txtCounterInput1.Visible = true;
                    txtTimeInput.Visible = false;
                    txtTimeInput1.Visible = false;
                }
            }
        }

        /// <summary>
        /// Formats a date through csFunctions.GetPersianDate with true as its second argument. On
        /// any exception it puts the exception message in lblMsg and returns null.
        /// </summary>
        protected string DateToString(DateTime dat)
        {
            try
            {
                string date = csFunctions.GetPersianDate(dat, true);
                return date;
            }
            catch (Exception ex)
            {
                lblMsg.Text = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Formats a stored int according to hdCounter. "1" gives the text from
        /// IntToTimeString_Three; any other value gives the plain number.
        /// </summary>
        public string GetِDateFormat(int _Date)
        {
            if (hdCounter.Value == "1")
            {
                return _Date.IntToTimeString_Three();
            }
            return _Date.ToString();
        }

        /// <summary>
        /// Handles a grid row's edit link, whose CommandArgument carries the employee number. It
        /// loads that employee's value for the drpMount field into the visible input box, shows the
        /// edit rows and recomputes lblSum as the total of that field over the filtered employees.
        /// Any exception, including a non-numeric CommandArgument, ends in the generic message in
        /// lblMsg.
        /// </summary>
        protected void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                TextBox tx = new TextBox();
                PARMFILE par = _stProvider.PARMFILE_GetLast();

                // Only the single-edit boxes are toggled here; the bulk boxes keep the visibility
                // set on first load or by the search branch.
                if (par.TimerCounter1 == true)
                {
                    txtCounterInput.Visible = false;
                    txtTimeInput.Visible = true;
                    tx = txtTimeInput;
                }
                else
                {
                    txtCounterInput.Visible = true;
                    txtTimeInput.Visible = false;
                    tx = txtCounterInput;
                }

                trUpdate.Visible = true;
                trUpdate2.Visible = true;
                int Year = int.Parse(drpYear.SelectedValue);
                // The sender is cast to LinkButton, so this handler must be wired only to link
                // buttons.
                int EmpNo = int.Parse(((LinkButton)sender).CommandArgument.ToString());
                Web_EMP_Spec_Timer web = _stProvider.GetEmp_Spec_Timer_EmpNo_Year(Year, EmpNo);

                lblEmpNo.Text = web.EMP_NO.ToString();
                hdSelectedEmpNo.Value = web.EMP_NO.ToString();

                lblNameFamily.Text = web.NAME + " " + web.FAMILY;
                // TimerMonth names the Web_EMP_Spec_TIMER column summed below. It defaults to
                // TIMER1, and each branch sets it to the column matching drpMount.
                string TimerMonth = "TIMER1";

                // 1
                if (drpMount.SelectedValue == "1")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER1.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER1.ToString();

                    TimerMonth = "TIMER1";
                }
                // 2
                else if (drpMount.SelectedValue == "2")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER2.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER2.ToString();

                    TimerMonth = "TIMER2";
                }

                // 3

                else if (drpMount.SelectedValue == "3")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER3.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER3.ToString();

                    TimerMonth = "TIMER3";
                }
                // 4
                else if (drpMount.SelectedValue == "4")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER4.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER4.ToString();

                    TimerMonth = "TIMER4";
                }
                // 5
                else if (drpMount.SelectedValue == "5")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER5.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER5.ToString();

                    TimerMonth = "TIMER5";
                }
                // 6
                else if (drpMount.SelectedValue == "6")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER6.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER6.ToString();

                    TimerMonth = "TIMER6";
                }
                // 7
                else if (drpMount.SelectedValue == "7")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER7.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER7.ToString();

                    TimerMonth = "TIMER7";
                }
                // 8
                else if (drpMount.SelectedValue == "8")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER8.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER8.ToString();

                    TimerMonth = "TIMER8";
                }
                // 9
                else if (drpMount.SelectedValue == "9")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER9.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER9.ToString();

                    TimerMonth = "TIMER9";
                }
                // 10
                else if (drpMount.SelectedValue == "10")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER10.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER10.ToString();

                    TimerMonth = "TIMER10";
                }

                // 11
                else if (drpMount.SelectedValue == "11")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER11.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER11.ToString();

                    TimerMonth = "TIMER11";
                }

                // 12
                else if (drpMount.SelectedValue == "12")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER12.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER12.ToString();

                    TimerMonth = "TIMER12";
                }

                lblMount.Text = drpMount.SelectedItem.Text;
                lblMsg.Text = "";

                string SQL = "";
                // In time mode each row's value is converted with dbo.Time2Min, summed, and
                // converted back with dbo.Min2Time. In counter mode the column is summed directly.
                // Either way a single int comes back and is formatted the same way as the input
                // box.
                if (par.TimerCounter1 == true)
                    SQL = string.Format("SELECT dbo.Min2Time(SUM(dbo.Time2Min(es.{0}))) FROM Web_EMP_Spec_TIMER es WHERE es.YEAR_={1}", TimerMonth, Year);
                else
                    SQL = string.Format("SELECT SUM(es.{0}) FROM Web_EMP_Spec_TIMER es WHERE es.YEAR_={1}", TimerMonth, Year);
                // Appends the section and employee conditions, so the sum covers the same
                // employees as the grid filter for the drpYear year.
                string n = " and  SEC_No in(" + Session["SectionsNo"].ToString() + ")  and iscut=0  and IS_MEHMAN=0 and EMP_TYPE <> 3";
                SQL = SQL + n;


                // SumEmp_Spec_Count returns one int, read from a query that returns a single
                // value. The same call serves as a row count in btnSave.
                int SumMain = _stProvider.SumEmp_Spec_Count(SQL);
                if (par.TimerCounter1 == true)
                    lblSum.Text = SumMain.IntToTimeString_Three();
                else
                    lblSum.Text = SumMain.ToString();

                // Rebinding lets GridView1_RowDataBound mark the newly selected employee's cell
                // red.
                GridView1.DataBind();
            }
            catch
            {
                // The edit rows may already be visible when this is reached, because their
                // visibility is set before the data is read.
                lblMsg.Text = "خطا";
            }


        }


        /// <summary>
        /// Rebuilds the section filter for the chosen year and rebinds. The selected employee, its
        /// input box and lblSum are not refreshed here.
        /// </summary>
        protected void drpYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            short YearCur = short.Parse(drpYear.SelectedValue);
            string SectionNo = "SEC_No in(" + Session["SectionsNo"].ToString() + ") and Year_=" + YearCur + " and iscut=0 and IS_MEHMAN=0 and EMP_TYPE <> 3";

            Session["SectionFilter"] = SectionNo;

            GridView1.DataBind();
        }

        /// <summary>
        /// With an employee selected, this repeats btnEdit's work for the new drpMount value:
        /// reload the employee row, fill the input box and lblMount, and recompute lblSum. With
        /// none selected ("0"), it only rebinds so the highlighted column follows the new value.
        /// </summary>
        protected void drpMount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (hdSelectedEmpNo.Value != "0")
            {
                PARMFILE par = _stProvider.PARMFILE_GetLast();


                TextBox tx = new TextBox();

                if (par.TimerCounter1 == true)
                {
                    txtCounterInput.Visible = false;
                    txtTimeInput.Visible = true;
                    tx = txtTimeInput;
                }
                else
                {
                    txtCounterInput.Visible = true;
                    txtTimeInput.Visible = false;
                    tx = txtCounterInput;
                }



                int Year = int.Parse(drpYear.SelectedValue);
                int EmpNo = int.Parse(hdSelectedEmpNo.Value);
                // The employee comes from hdSelectedEmpNo here, not from a CommandArgument.
                Web_EMP_Spec_Timer web = _stProvider.GetEmp_Spec_Timer_EmpNo_Year(Year, EmpNo);

                lblEmpNo.Text = web.EMP_NO.ToString();
                hdSelectedEmpNo.Value = web.EMP_NO.ToString();
                lblNameFamily.Text = web.NAME + " " + web.FAMILY;
                lblMount.Text = drpMount.SelectedItem.Text;

                string TimerMonth = "TIMER1";

                // 1
                if (drpMount.SelectedValue == "1")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER1.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER1.ToString();

                    TimerMonth = "TIMER1";
                }
                // 2
                else if (drpMount.SelectedValue == "2")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER2.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER2.ToString();

                    TimerMonth = "TIMER2";
                }

                // 3

                else if (drpMount.SelectedValue == "3")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER3.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER3.ToString();

                    TimerMonth = "TIMER3";
                }
                // 4
                else if (drpMount.SelectedValue == "4")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER4.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER4.ToString();

                    TimerMonth = "TIMER4";
                }
                // 5
                else if (drpMount.SelectedValue == "5")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER5.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER5.ToString();

                    TimerMonth = "TIMER5";
                }
                // 6
                else if (drpMount.SelectedValue == "6")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER6.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER6.ToString();

                    TimerMonth = "TIMER6";
                }
                // 7
                else if (drpMount.SelectedValue == "7")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER7.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER7.ToString();

                    TimerMonth = "TIMER7";
                }
                // 8
                else if (drpMount.SelectedValue == "8")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER8.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER8.ToString();

                    TimerMonth = "TIMER8";
                }
                // 9
                else if (drpMount.SelectedValue == "9")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER9.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER9.ToString();

                    TimerMonth = "TIMER9";
                }
                // 10
                else if (drpMount.SelectedValue == "10")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER10.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER10.ToString();

                    TimerMonth = "TIMER10";
                }

                // 11
                else if (drpMount.SelectedValue == "11")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER11.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER11.ToString();

                    TimerMonth = "TIMER11";
                }

                // 12
                else if (drpMount.SelectedValue == "12")
                {
                    if (par.TimerCounter1 == true)
                        tx.Text = web.TIMER12.IntToTimeString_Three();
                    else
                        tx.Text = web.TIMER12.ToString();

                    TimerMonth = "TIMER12";
                }



                // Same sum query as in btnEdit, built from TimerMonth and the drpYear year.
                string SQL = "";
                if (par.TimerCounter1 == true)
                    SQL = string.Format("SELECT dbo.Min2Time(SUM(dbo.Time2Min(es.{0}))) FROM Web_EMP_Spec_TIMER es WHERE es.YEAR_={1}", TimerMonth, Year);
                else
                    SQL = string.Format("SELECT SUM(es.{0}) FROM Web_EMP_Spec_TIMER es WHERE es.YEAR_={1}", TimerMonth, Year);

                string n = " and  SEC_No in(" + Session["SectionsNo"].ToString() + ") and iscut=0 and IS_MEHMAN=0 and EMP_TYPE <> 3";
                SQL = SQL + n;
                int SumMain = _stProvider.SumEmp_Spec_Count(SQL);
                if (par.TimerCounter1 == true)
                    lblSum.Text = SumMain.IntToTimeString_Three();
                else
                    lblSum.Text = SumMain.ToString();

                GridView1.DataBind();


            }
            else
            {
                // No employee is selected, so the rebind only moves the yellow column.
                GridView1.DataBind();
            }
        }

        /// <summary>
        /// Saves the single-employee input into the drpMount-selected TIMER field of that
        /// employee's Emp_Spec record. It does nothing when no employee is selected.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {

            if (hdSelectedEmpNo.Value != "0")
            {
                PARMFILE par = _stProvider.PARMFILE_GetLast();

                TextBox tx = new TextBox();
                int TVal = 0;
                // In time mode, the two characters starting at index 4 of txtTimeInput must parse
                // as an int no greater than 59. Text shorter than six characters, or non-numeric
                // at that spot, fails the parse and shows the validation message. For example,
                // "75" at that position is rejected. The stored value itself comes later from
                // TimeToint.
                if (par.TimerCounter1 == true)
                {
                    int MinInt;
                    try
                    {
                        string Min = txtTimeInput.Text.Substring(4, 2);
                        MinInt = int.Parse(Min);
                    }
                    catch
                    {
                        lblMsg.Text = "لطفا زمان را درست وارد کنید";
                        return;
                    }
                    if (MinInt > 59)
                    {
                        lblMsg.Text = "لطفا زمان را درست وارد کنید";
                        return;
                    }
                }
                else
                {
                    // In counter mode the whole text must parse as an int; TVal keeps it for the
                    // assignment below.
                    try
                    {
                        TVal = int.Parse(txtCounterInput.Text);
                    }
                    catch
                    {
                        lblMsg.Text = "ورودی صحیح نمیباشد";
                        return;
                    }
                }

                int Year = int.Parse(drpYear.SelectedValue);
                int EmpNoInt = int.Parse(hdSelectedEmpNo.Value);
                // Counts Web_EMP_Spec_TIMER rows for this year, employee and the session's
                // sections. Zero means the employee is not among the user's sections for that
                // year, and the save stops with an error message.
                string checkQuery = String.Format("SELECT COUNT(*) FROM Web_EMP_Spec_TIMER es WHERE es.YEAR_={0} and es.EMP_NO={1} and SEC_No in({2})", Year, EmpNoInt, Session["SectionsNo"]);
                if (_stProvider.SumEmp_Spec_Count(checkQuery) == 0)
                {
                    lblMsg.Text = "خطا";
                    return;
                }


                // Loads the Emp_Spec record to change. Only the field matching drpMount is set
                // below, so the other eleven keep the values just read.
                Emp_Spec ns = _stProvider.GetMainEmp_Spec_Max_EmpNO_Year(Year, EmpNoInt);

                if (drpMount.SelectedValue == "1")
                {
                    if (par.TimerCounter1 == true)
                    {
                        // In time mode TimeToint converts the box text to the stored int; in
                        // counter mode the parsed TVal is stored.
                        ns.TIMER1 = MyExtentions.TimeToint(txtTimeInput);
                    }
                    else
                    {
                        ns.TIMER1 = TVal;
                    }
                }
                else if (drpMount.SelectedValue == "2")
                {
                    if (par.TimerCounter1 == true)
                    {
                        ns.TIMER2 = MyExtentions.TimeToint(txtTimeInput);
                    }
                    else
                    {
                        ns.TIMER2 = TVal;
                    }
                }

                else if (drpMount.SelectedValue == "3")
                {
                    if (par.TimerCounter1 == true)
                    {
                        ns.TIMER3 = MyExtentions.TimeToint(txtTimeInput);
                    }
                    else
                    {
                        ns.TIMER3 = TVal;
                    }
                }
                else if (drpMount.SelectedValue == "4")
                {
                    if (par.TimerCounter1 == true)
                    {
                        ns.TIMER4 = MyExtentions.TimeToint(txtTimeInput);
                    }
                    else
                    {
                        ns.TIMER4 = TVal;
                    }
                }
                else if (drpMount.SelectedValue == "5")
                {
                    if (par.TimerCounter1 == true)
                    {
                        ns.TIMER5 = MyExtentions.TimeToint(txtTimeInput);
                    }
                    else
                    {
                        ns.TIMER5 = TVal;
                    }
                }
                else if (drpMount.SelectedValue == "6")
                {
                    if (par.TimerCounter1 == true)
                    {
                        ns.TIMER6 = MyExtentions.TimeToint(txtTimeInput);
                    }
                    else
                    {
                        ns.TIMER6 = TVal;
                    }
                }
                else if (drpMount.SelectedValue == "7")
                {
                    if (par.TimerCounter1 == true)
                    {
                        ns.TIMER7 = MyExtentions.TimeToint(txtTimeInput);
                    }
                    else
                    {
                        ns.TIMER7 = TVal;
                    }
                }
                else if (drpMount.SelectedValue == "8")
                {
                    if (par.TimerCounter1 == true)
                    {
                        ns.TIMER8 = MyExtentions.TimeToint(txtTimeInput);
                    }
                    else
                    {
                        ns.TIMER8 = TVal;
                    }
                }
                else if (drpMount.SelectedValue == "9")
                {
                    if (par.TimerCounter1 == true)
                    {
                        ns.TIMER9 = MyExtentions.TimeToint(txtTimeInput);
                    }
                    else
                    {
                        ns.TIMER9 = TVal;
                    }
                }
                else if (drpMount.SelectedValue == "10")
                {
                    if (par.TimerCounter1 == true)
                    {
                        ns.TIMER10 = MyExtentions.TimeToint(txtTimeInput);
                    }
                    else
                    {
                        ns.TIMER10 = TVal;
                    }
                }
                else if (drpMount.SelectedValue == "11")
                {
                    if (par.TimerCounter1 == true)
                    {
                        ns.TIMER11 = MyExtentions.TimeToint(txtTimeInput);
                    }
                    else
                    {
                        ns.TIMER11 = TVal;
                    }
                }
                else if (drpMount.SelectedValue == "12")
                {
                    if (par.TimerCounter1 == true)
                    {
                        ns.TIMER12 = MyExtentions.TimeToint(txtTimeInput);
                    }
                    else
                    {
                        ns.TIMER12 = TVal;
                    }
                }


                // Writes the changed record. The grid is then rebound, and the selection and edit
                // rows are reset as btnCancel does, but with a success message.
                _stProvider.Max_EzEmp_Spec_Update(ns);


                GridView1.DataBind();
                lblMsg.Text = "عملیات انجام شد";
                trUpdate.Visible = false;
                trUpdate2.Visible = false;
                hdSelectedEmpNo.Value = "0";


            }    

        }


        /// <summary>
        /// Applies one value, taken from the bulk boxes txtTimeInput1 or txtCounterInput1, to the
        /// drpMount-selected field of every Emp_Spec row of the chosen year. Only rows whose
        /// employee appears in Web_EMP_Spec_TIMER for that year and the session's sections are
        /// changed. Any exception, including a malformed time, shows the generic error message.
        /// </summary>
        protected void btnSaveAll_Click(object sender, EventArgs e)
        {
            try
            {
                PARMFILE par = _stProvider.PARMFILE_GetLast();


                TextBox tx = new TextBox();
                int TVal = 0;
                if (par.TimerCounter1 == true)
                {
                    // Same minutes check as btnSave, at index 4 of txtTimeInput1. A parse failure
                    // here goes to the outer catch instead of the validation message.
                    string Min = txtTimeInput1.Text.Substring(4, 2);
                    int MinInt = int.Parse(Min);
                    if (MinInt > 59)
                    {
                        lblMsg.Text = "لطفا زمان را درست وارد کنید";
                        return;
                    }
                }
                else
                {
                    try
                    {
                        TVal = int.Parse(txtCounterInput1.Text);
                    }
                    catch
                    {
                        lblMsg.Text = "ورودی صحیح نمیباشد";
                        return;
                    }
                }


                int YearCur = int.Parse(drpYear.SelectedValue);

                string vTimer = "";

                // vTimer holds the int value as text, because it is placed directly into the
                // UPDATE statement.
                if (par.TimerCounter1 == true)
                {
                    vTimer = MyExtentions.TimeToint(txtTimeInput1).ToString();
                }
                else
                {
                    vTimer = TVal.ToString();
                }

                // Month names the Emp_Spec column to set, TIMER1 to TIMER12 by drpMount value.
                string Month = "";

                if (drpMount.SelectedValue == "1")
                {
                    Month = "TIMER1";
                }
                else if (drpMount.SelectedValue == "2")
                {
                    Month = "TIMER2";
                }

                else if (drpMount.SelectedValue == "3")
                {
                    Month = "TIMER3";
                }
                else if (drpMount.SelectedValue == "4")
                {
                    Month = "TIMER4";
                }
                else if (drpMount.SelectedValue == "5")
                {
                    Month = "TIMER5";
                }
                else if (drpMount.SelectedValue == "6")
                {
                    Month = "TIMER6";
                }
                else if (drpMount.SelectedValue == "7")
                {
                    Month = "TIMER7";
                }
                else if (drpMount.SelectedValue == "8")
                {
                    Month = "TIMER8";
                }
                else if (drpMount.SelectedValue == "9")
                {
                    Month = "TIMER9";
                }
                else if (drpMount.SelectedValue == "10")
                {
                    Month = "TIMER10";
                }
                else if (drpMount.SelectedValue == "11")
                {
                    Month = "TIMER11";
                }
                else if (drpMount.SelectedValue == "12")
                {
                    Month = "TIMER12";
                }



                // For example, drpMount "5" with a counter value of 30 gives a statement starting
                // UPDATE Emp_Spec SET TIMER5=30 WHERE YEAR_= followed by the drpYear value. Only
                // existing rows change; nothing is inserted.
                string SQL = string.Format("UPDATE Emp_Spec SET {0}={1} WHERE YEAR_={2} AND EMP_NO IN (SELECT es.EMP_NO FROM Web_EMP_Spec_TIMER es WHERE es.YEAR_={2} AND es.SEC_No in({3}))", Month, vTimer, YearCur, Session["SectionsNo"].ToString());

                _stProvider.EmpEspcUpdateAll(SQL);



                GridView1.DataBind();
                // The selection is cleared because the single-edit box may now show a value older
                // than the bulk update.
                hdSelectedEmpNo.Value = "0";
                trUpdate.Visible = false;
                trUpdate2.Visible = false;
                lblMsg.Text = "تغییرات انجام شد";
            }
            catch
            {
                lblMsg.Text = "خطا";
            }
        }

        /// <summary>
        /// Leaves edit mode without saving. The grid is not rebound, so any red highlight stays
        /// until the next bind.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            hdSelectedEmpNo.Value = "0";
            trUpdate.Visible = false;
            trUpdate2.Visible = false;
            lblMsg.Text = "";
        }
        /// <summary>
        /// Colours the drpMount-selected column in every data row yellow, and red in the row whose
        /// Emp_No equals hdSelectedEmpNo. The column index is the drpMount value plus 2, so "1"
        /// colours Cells[3] and "12" colours Cells[14].
        /// </summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                int Value = int.Parse(drpMount.SelectedValue);
                Value = Value + 2;
                e.Row.Cells[Value].BackColor = Color.Yellow;

                // The bound Emp_No is unboxed as a double, so the data source must supply it as a
                // double or the cast throws. With hdSelectedEmpNo at "0", no row turns red unless
                // an employee number is 0.
                if ((double)DataBinder.Eval(e.Row.DataItem, "Emp_No") == double.Parse(hdSelectedEmpNo.Value.ToString()))
                {
                    e.Row.Cells[Value].BackColor = Color.Red;
                }

            }
        }
}
}
