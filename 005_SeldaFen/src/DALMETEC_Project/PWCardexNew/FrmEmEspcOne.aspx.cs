/*
 * Shows a yearly grid of employees in the user's sections and lets the user view and change one of
 * twelve monthly values (COUNTER1 to COUNTER12), either for one chosen employee or for every
 * listed employee at once. On first load it adds any missing Emp_Spec rows for the current year,
 * selects the current month, stores the grid filter in Session["SectionFilter"] and binds the
 * grid. An employee is chosen either through a grid LinkButton (btnEdit_Click) or by posting back
 * with hdSearch set to "1" and the number in hdEmp_No; the chosen number is then kept in
 * hdSelectedEmpNo across postbacks, with "0" meaning none. Each handler reads PARMFILE_GetLast
 * again, and its TimerCounter2 flag decides whether values are shown and entered through the time
 * boxes with IntToTimeString_Three and TimeToint, or as plain integers through the counter boxes.
 * Single saves go through Max_EzEmp_Spec_Update and bulk saves through a raw UPDATE passed to
 * EmpEspcUpdateAll, and the grid is rebound afterwards.
 */
using System;
using Core;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SeldaFen.Class;

namespace SeldaFen
{
    public partial class FrmEmEspcOne : System.Web.UI.Page
    {
        /// <summary>
        /// One provider per page instance; every read and write on this page, including the raw SQL
        /// strings built below, goes through it.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();

        //-------------
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, before the IsPostBack branch. A value of "1" means an
            // employee number has arrived in hdEmp_No. The block loads that employee into the
            // editor and sets hdSearch back to "0" at the end, so later postbacks do not load the
            // employee again.
            if (hdSearch.Value == "1")
            {
                // The settings row is read again here rather than cached. TimerCounter2 false
                // shows the time boxes, and true shows the integer counter boxes, for both the
                // single-employee inputs and the bulk inputs ending in 1.
                PARMFILE _tarikh = _stProvider.PARMFILE_GetLast();
                // This throwaway TextBox is replaced by whichever input box is visible, so the
                // Text assignments below land on the control the user actually sees.
                TextBox txtViewCounter = new TextBox();
                if (_tarikh.TimerCounter2 == false)
                {
                    txtCounterInput.Visible = false;
                    txtCounterInput1.Visible = false;

                    txtTimeInput.Visible = true;
                    txtTimeInput1.Visible = true;

                    txtViewCounter = txtTimeInput;
                }
                else
                {
                    txtCounterInput.Visible = true;
                    txtCounterInput1.Visible = true;

                    txtTimeInput.Visible = false;
                    txtTimeInput1.Visible = false;

                    txtViewCounter = txtCounterInput;
                }
                // int.Parse throws on an empty or non-numeric hidden value, and there is no catch
                // in Page_Load, so such a request fails outright.
                int _EmpNo = int.Parse(hdEmp_No.Value);
                trUpdate.Visible = true;
                trUpdate2.Visible = true;

                //-------
                int _year = int.Parse(drpYear.SelectedValue);
                int _Emp_no = _EmpNo;
                // The record is fetched for the year selected in drpYear, not for PARMFILE's
                // CUR_YEAR, so a user who switched years edits that year's row.
                Web_EMP_Spec_Counter _Data = _stProvider.GetEmp_Spec_Counter_EmpNo_Year(_year, _Emp_no);
                lblEmpNo.Text = _Data.EMP_NO.ToString();
                // hdSelectedEmpNo is the shared selection that drpMount_SelectedIndexChanged,
                // btnSave_Click and GridView1_RowDataBound all read.
                hdSelectedEmpNo.Value = _Data.EMP_NO.ToString();
                lblNameFamily.Text = _Data.NAME + " " + _Data.FAMILY;
                // drpMount values "1" to "12" pick the matching COUNTERn property. For example,
                // "3" puts COUNTER3 into the box. Any other value leaves the box text unchanged.
                if (drpMount.SelectedValue == "1")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        // In time mode the stored integer is turned into display text by
                        // IntToTimeString_Three. GetِDateFormat makes the same choice for grid
                        // cells, based on hdCounter.
                        txtViewCounter.Text = _Data.COUNTER1.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER1.ToString();
                    }
                }
                else if (drpMount.SelectedValue == "2")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER2.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER2.ToString();
                    }
                }
                else if (drpMount.SelectedValue == "3")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER3.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER3.ToString();
                    }
                }
                else if (drpMount.SelectedValue == "4")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER4.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER4.ToString();
                    }
                }
                else if (drpMount.SelectedValue == "5")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER5.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER5.ToString();
                    }
                }
                else if (drpMount.SelectedValue == "6")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER6.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER6.ToString();
                    }
                }
                else if (drpMount.SelectedValue == "7")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER7.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER7.ToString();
                    }
                }
                else if (drpMount.SelectedValue == "8")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER8.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER8.ToString();
                    }
                }
                else if (drpMount.SelectedValue == "9")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER9.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER9.ToString();
                    }
                }
                else if (drpMount.SelectedValue == "10")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER10.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER10.ToString();
                    }
                }
                else if (drpMount.SelectedValue == "11")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER11.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER11.ToString();
                    }
                }
                else if (drpMount.SelectedValue == "12")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER12.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER12.ToString();
                    }
                }
                // The month label takes the visible text of the selected drop-down item rather
                // than its numeric value.
                lblMount.Text = drpMount.SelectedItem.Text;

                // Any message from an earlier action is cleared once an employee has loaded
                // without error.
                lblMsg.Text = "";
                // Resetting the flag stops an ordinary later postback from loading the same
                // employee again.
                hdSearch.Value = "0";
            }
            //--------------
            if (!IsPostBack)
            {
                // The block below runs only on the first GET of the page.
                PARMFILE _tarikh = _stProvider.PARMFILE_GetLast();
                // CUR_YEAR is nullable, and .Value throws InvalidOperationException when it has no
                // value, so the page needs a current year in the settings row.
                short _Year = _tarikh.CUR_YEAR.Value;

                lblHeader.Text = _tarikh.CNTR_TIT;
                if (_tarikh.TimerCounter2 == false)
                {
                    // hdCounter keeps the display mode in the form for GetِDateFormat: "1" means
                    // time mode (TimerCounter2 false) and "0" means plain integers. This is the
                    // inverse of the flag.
                    hdCounter.Value = "1";
                }
                else
                {
                    hdCounter.Value = "0";
                }

                //--------------------
                string _sqlInsert = string.Format(@"insert into Emp_Spec (emp_no,year_) select emp_no,{0} from employee where emp_no not in ( select Spec.Emp_no"
                      + " from Emp_Spec As Spec"
                       + " right join Employee AS Emp "
                  + " on Spec.Emp_no = Emp.Emp_no "
                  + " where Spec.year_={0}"
                  + ")", _Year.ToString()
                  );
                // The statement inserts an (emp_no, year_) row into Emp_Spec for each employee
                // that has no row for the current year. Because the subquery's WHERE on Spec.year_
                // drops the outer-joined nulls, employees already present are excluded, so later
                // first loads add nothing twice and the grid and edits find a row for everyone.
                _stProvider.EmpEspcUpdateAll(_sqlInsert);

                //--------------------
                btnSearch.Attributes.Add("Onclick", string.Format("return ShowForm('SearchEmployee.aspx',550,450);"));

                // The editor rows start hidden until an employee is chosen.
                trUpdate.Visible = false;
                trUpdate2.Visible = false;
                // The month is read from characters 5 and 6 of the Persian date string, so the
                // code expects a four-digit year and a separator before them. For example,
                // "1400/07/15" gives "07", int.Parse makes it 7, and "7" is selected. Parsing
                // drops the leading zero, which the unpadded drop-down values "1" to "12" need. A
                // null from DateToString makes Substring throw.
                string _startDateMiladi = DateToString(System.DateTime.Now);
                int _mah = int.Parse(_startDateMiladi.Substring(5, 2));
                drpMount.SelectedValue = _mah.ToString();

                // Setting SelectedValue to a value that is not in the list throws
                // ArgumentOutOfRangeException, so drpYear must contain the current settings year.
                drpYear.SelectedValue = _Year.ToString();
                // The filter limits the grid to the session's comma-separated section numbers and
                // the chosen year, and excludes rows with iscut or IS_MEHMAN set and EMP_TYPE 3.
                // The same exclusions are repeated in the sum queries so that the totals match the
                // listed rows. A missing Session["SectionsNo"] makes ToString throw.
                string _filter =
                    "SEC_No in("
                    + Session["SectionsNo"].ToString()
                    + ") and Year_="
                    + _Year
                    + " and iscut=0 and IS_MEHMAN=0 and EMP_TYPE <> 3";
                // The filter is stored under "SectionFilter" before binding.
                // drpYear_SelectedIndexChanged rebuilds the same string for another year and
                // overwrites this key.
                Session.Add("SectionFilter", _filter);
                GridView1.DataBind();

                //---------------------

                TextBox txtViewCounter = new TextBox();
                // Only the visibility of the input boxes is set on first load; no employee is
                // loaded yet, so nothing is written into them.
                if (_tarikh.TimerCounter2 == false)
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
        //--------------------
        protected string DateToString(DateTime dat)
        {
            // Returns the Persian date text from GetPersianDate with its flag set to true. On any
            // exception it puts the exception message on lblMsg and returns null, and callers then
            // get null instead of a string.
            try
            {
                string tstr = Common.csFunctions.GetPersianDate(dat, true);
                return tstr;
            }
            catch (Exception ex)
            {
                lblMsg.Text = ex.Message;
                return null;
            }
        }
        //---------------
        public string GetِDateFormat(int _Date)
        {
            // This method is public so the page markup can format each grid value. It relies on
            // hdCounter set during first load and carried in the posted form. For example, with
            // hdCounter "0", 90 becomes "90"; with "1", 90 goes through IntToTimeString_Three.
            if (hdCounter.Value == "1")
            {
                return _Date.IntToTimeString_Three();
            }
            else
            {
                return _Date.ToString();
            }
        }

        //-----------------
        protected void btnEdit_Click(object sender, EventArgs e)
        {

            //-------
            try
            {
                // Everything in this handler sits inside the try, so a bad CommandArgument, a
                // missing record or a failed sum query all end in the same generic error text on
                // lblMsg.
                TextBox txtViewCounter = new TextBox();
                PARMFILE _tarikh = _stProvider.PARMFILE_GetLast();
                // Unlike Page_Load, only the single-employee boxes are switched here, and the bulk
                // boxes keep the visibility they had.
                if (_tarikh.TimerCounter2 == false)
                {
                    txtCounterInput.Visible = false;

                    txtTimeInput.Visible = true;
                    txtViewCounter = txtTimeInput;
                }
                else
                {
                    txtCounterInput.Visible = true;

                    txtTimeInput.Visible = false;
                    txtViewCounter = txtCounterInput;
                }
                trUpdate.Visible = true;
                trUpdate2.Visible = true;
                int _year = int.Parse(drpYear.SelectedValue);
                // The employee number comes from the CommandArgument of the clicked grid
                // LinkButton. If sender is not a LinkButton the cast throws, and the catch below
                // handles it.
                int _Emp_no = int.Parse(((LinkButton)sender).CommandArgument.ToString());

                Web_EMP_Spec_Counter _Data = _stProvider.GetEmp_Spec_Counter_EmpNo_Year(_year, _Emp_no);
                lblEmpNo.Text = _Data.EMP_NO.ToString();
                hdSelectedEmpNo.Value = _Data.EMP_NO.ToString();
                lblNameFamily.Text = _Data.NAME + " " + _Data.FAMILY;

                // _month holds the column name for the total query below. It stays "COUNTER1" when
                // drpMount is outside "1" to "12", while the text box is then left unchanged.
                string _month = "COUNTER1";
                if (drpMount.SelectedValue == "1")
                {
                    if(_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER1.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER1.ToString();
                    }
                    _month = "COUNTER1";
                }
                else if (drpMount.SelectedValue == "2")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER2.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER2.ToString();
                    }
                    _month = "COUNTER2";
                }
                else if (drpMount.SelectedValue == "3")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER3.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER3.ToString();
                    }
                    _month = "COUNTER3";
                }
                else if (drpMount.SelectedValue == "4")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER4.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER4.ToString();
                    }
                    _month = "COUNTER4";
                }
                else if (drpMount.SelectedValue == "5")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER5.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER5.ToString();
                    }
                    _month = "COUNTER5";
                }
                else if (drpMount.SelectedValue == "6")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER6.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER6.ToString();
                    }
                    _month = "COUNTER6";
                }
                else if (drpMount.SelectedValue == "7")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER7.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER7.ToString();
                    }
                    _month = "COUNTER7";
                }
                else if (drpMount.SelectedValue == "8")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER8.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER8.ToString();
                    }
                    _month = "COUNTER8";
                }
                else if (drpMount.SelectedValue == "9")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER9.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER9.ToString();
                    }
                    _month = "COUNTER9";
                }
                else if (drpMount.SelectedValue == "10")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER10.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER10.ToString();
                    }
                    _month = "COUNTER10";
                }
                else if (drpMount.SelectedValue == "11")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER11.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER11.ToString();
                    }
                    _month = "COUNTER11";
                }
                else if (drpMount.SelectedValue == "12")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER12.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER12.ToString();
                    }
                    _month = "COUNTER12";
                }
                // The month label is set from the selected drop-down item's text after the counter
                // value has been placed in the box.
                lblMount.Text = drpMount.SelectedItem.Text;

                lblMsg.Text = "";
                //----
                string _sqlSum = "";
                // The total is built per mode. In time mode each row's value goes through
                // dbo.Time2Min, the results are summed, and the sum goes back through
                // dbo.Min2Time. In plain mode the column is summed directly. For example, month
                // "5" and year 1400 give "SELECT SUM(es.COUNTER5) FROM Web_EMP_Spec_Counter es
                // WHERE es.YEAR_=1400".
                if (_tarikh.TimerCounter2 == false)
                {
                    _sqlSum = string.Format(@"SELECT dbo.Min2Time(SUM(dbo.Time2Min(es.{0}))) FROM Web_EMP_Spec_Counter es WHERE es.YEAR_={1}", _month, _year);
                }
                else
                {
                    _sqlSum = string.Format("SELECT SUM(es.{0}) FROM Web_EMP_Spec_Counter es WHERE es.YEAR_={1}", _month, _year);
                }
                
                // This text is appended after the WHERE clause, so it must begin with " and". It
                // applies the same section and exclusion rules as the grid filter, so the total
                // covers exactly the listed employees.
                string _addsql = " and  SEC_No in(" + Session["SectionsNo"].ToString() 
                    + ")  and iscut=0  and IS_MEHMAN=0 and EMP_TYPE <> 3";
                _sqlSum += _addsql;
                // SumEmp_Spec_Count hands back a single integer from the query. btnSave_Click also
                // uses it for a COUNT(*).
                int _sumAll = _stProvider.SumEmp_Spec_Count(_sqlSum);
                if (_tarikh.TimerCounter2 == false)
                {
                    // The total is shown in the same format as the individual values, so time mode
                    // formats it with IntToTimeString_Three.
                    lblSum.Text = _sumAll.IntToTimeString_Three();
                }
                else
                {
                    lblSum.Text = _sumAll.ToString();
                }
                // Rebinding lets GridView1_RowDataBound paint the newly selected employee's cell
                // red.
                GridView1.DataBind();
            }
            catch
            {
                // Every failure in this handler shows the same generic message and leaves the
                // editor rows in whatever state they had reached.
                lblMsg.Text = "خطا";
            }
            

        }

        //---------------
        protected void drpYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The year comes from the drop-down's value, and short.Parse throws if it is not a
            // number.
            short _ytes = short.Parse(drpYear.SelectedValue);
            string _filter =
                "SEC_No in("
                + Session["SectionsNo"].ToString()
                + ") and Year_="
                + _ytes
                + " and iscut=0 and IS_MEHMAN=0 and EMP_TYPE <> 3";

            // The indexer replaces the filter stored on first load, so the grid binds to the new
            // year's rows.
            Session["SectionFilter"] = _filter;
            GridView1.DataBind();
        }

        //------------------
        protected void drpMount_SelectedIndexChanged(object sender, EventArgs e)
        {

            // "0" means no employee is loaded. In that case only the grid is rebound, so that the
            // highlighted month column follows the new choice.
            if (hdSelectedEmpNo.Value != "0")
            {
                // While an employee is loaded, changing the month reloads that employee's value
                // for the new month and recomputes the total, much like btnEdit_Click.
                PARMFILE _tarikh = _stProvider.PARMFILE_GetLast();
                TextBox txtViewCounter = new TextBox();
                if (_tarikh.TimerCounter2 == false)
                {
                    txtCounterInput.Visible = false;

                    txtTimeInput.Visible = true;
                    txtViewCounter = txtTimeInput;
                }
                else
                {
                    txtCounterInput.Visible = true;

                    txtTimeInput.Visible = false;
                    txtViewCounter = txtCounterInput;
                }
                //-------
                int _year = int.Parse(drpYear.SelectedValue);
                // The employee comes from the hidden selection rather than from a grid button, so
                // a month change keeps editing the same person.
                int _Emp_no = int.Parse(hdSelectedEmpNo.Value);

                Web_EMP_Spec_Counter _Data = _stProvider.GetEmp_Spec_Counter_EmpNo_Year(_year, _Emp_no);
                lblEmpNo.Text = _Data.EMP_NO.ToString();
                hdSelectedEmpNo.Value = _Data.EMP_NO.ToString();
                lblNameFamily.Text = _Data.NAME + " " + _Data.FAMILY;
                lblMount.Text = drpMount.SelectedItem.Text;

                // Here the column names are written "Counter1" to "Counter12", in mixed case, and
                // are used only in the total query below. The default "Counter1" applies when
                // drpMount is outside "1" to "12".
                string _month = "Counter1";
                if (drpMount.SelectedValue == "1")
                {
                    if(_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER1.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER1.ToString();
                    }
                    _month = "Counter1";
                }
                else if (drpMount.SelectedValue == "2")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER2.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER2.ToString();
                    }
                    _month = "Counter2";
                }
                else if (drpMount.SelectedValue == "3")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER3.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER3.ToString();
                    }
                    _month = "Counter3";
                }
                else if (drpMount.SelectedValue == "4")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER4.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER4.ToString();
                    }
                    _month = "Counter4";
                }
                else if (drpMount.SelectedValue == "5")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER5.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER5.ToString();
                    }
                    _month = "Counter5";
                }
                else if (drpMount.SelectedValue == "6")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER6.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER6.ToString();
                    }
                    _month = "Counter6";
                }
                else if (drpMount.SelectedValue == "7")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER7.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER7.ToString();
                    }
                    _month = "Counter7";
                }
                else if (drpMount.SelectedValue == "8")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER8.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER8.ToString();
                    }
                    _month = "Counter8";
                }
                else if (drpMount.SelectedValue == "9")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER9.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER9.ToString();
                    }
                    _month = "Counter9";
                }
                else if (drpMount.SelectedValue == "10")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER10.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER10.ToString();
                    }
                    _month = "Counter10";
                }
                else if (drpMount.SelectedValue == "11")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER11.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER11.ToString();
                    }
                    _month = "Counter11";
                }
                else if (drpMount.SelectedValue == "12")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        txtViewCounter.Text = _Data.COUNTER12.IntToTimeString_Three();
                    }
                    else
                    {
                        txtViewCounter.Text = _Data.COUNTER12.ToString();
                    }
                    _month = "Counter12";
                }
                //----
                string _sqlSum = "";
                // The total is built the same way as in btnEdit_Click: dbo.Time2Min per row, then
                // dbo.Min2Time of the sum in time mode, or a plain SUM otherwise.
                if (_tarikh.TimerCounter2 == false)
                {
                    _sqlSum = string.Format(@"SELECT dbo.Min2Time(SUM(dbo.Time2Min(es.{0}))) FROM Web_EMP_Spec_Counter es WHERE es.YEAR_={1}", _month, _year);
                }
                else
                {
                    _sqlSum = string.Format("SELECT SUM(es.{0}) FROM Web_EMP_Spec_Counter es WHERE es.YEAR_={1}", _month, _year);
                }
                // The section and exclusion conditions are appended after WHERE, so the total
                // matches the grid's rows.
                string _addsql = " and  SEC_No in(" + Session["SectionsNo"].ToString() + ") and iscut=0 and IS_MEHMAN=0 and EMP_TYPE <> 3";
                _sqlSum += _addsql;
                // The single value returned by the total query is shown below, formatted by mode.
                int _sumAll = _stProvider.SumEmp_Spec_Count(_sqlSum);
                if (_tarikh.TimerCounter2 == false)
                {
                    lblSum.Text = _sumAll.IntToTimeString_Three();
                }
                else
                {
                    lblSum.Text = _sumAll.ToString();
                }
                // Rebinding moves the yellow month column and keeps the red cell on the loaded
                // employee.
                GridView1.DataBind();
            }
            else
            {
                // No employee is loaded, so only the column highlight needs refreshing.
                GridView1.DataBind();
            }
        }
        //--------------
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing happens at all when no employee is selected ("0"), and no message is shown.
            if(hdSelectedEmpNo.Value != "0")
            {
                PARMFILE _tarikh = _stProvider.PARMFILE_GetLast();
                TextBox txtViewCounter = new TextBox();

                // _counter is filled only in plain mode. In time mode the value is read later with
                // TimeToint.
                int _counter = 0;
                if (_tarikh.TimerCounter2 == false)
                {
                    // Time-mode check: the input needs at least 6 characters, and the two at
                    // positions 4 and 5 must parse as a number no greater than 59. For example,
                    // "012345" gives 45 and passes, "012375" gives 75 and fails, and "0123" gives
                    // "" so TryParse fails. Either failure shows a message and returns before
                    // anything is saved.
                    string _sub = txtTimeInput.Text.Length >= 6 ? txtTimeInput.Text.Substring(4, 2) : "";
                    int _DataZaman;
                    if (!int.TryParse(_sub, out _DataZaman) || _DataZaman > 59)
                    {
                        lblMsg.Text = "لطفا زمان را درست وارد کنید";
                        return;
                    }
                }
                else
                {
                    try
                    {
                        // A non-integer in the counter box shows a message and stops the save.
                        _counter = int.Parse(txtCounterInput.Text);
                    }
                    catch
                    {
                        lblMsg.Text = "ورودی صحیح نمیباشد";
                        return;
                    }
                }
                int _year = int.Parse(drpYear.SelectedValue);
                int _Emp_no = int.Parse(hdSelectedEmpNo.Value);
                // The save goes ahead only if the employee has a Web_EMP_Spec_Counter row for that
                // year inside the session's sections. A count of 0 shows the error text and
                // returns before any write.
                string checkQuery = String.Format("SELECT COUNT(*) FROM Web_EMP_Spec_Counter es WHERE es.YEAR_={0} and es.EMP_NO={1} and SEC_No in({2})", _year, _Emp_no, Session["SectionsNo"]);
                if (_stProvider.SumEmp_Spec_Count(checkQuery) == 0)
                {
                    lblMsg.Text = "خطا";
                    return;
                }

                // The full Emp_Spec row is loaded and only the selected month's property is
                // changed below. The other eleven months keep their loaded values when the row is
                // written back.
                Emp_Spec _EmployeeEmp_Spec = _stProvider.GetMainEmp_Spec_Max_EmpNO_Year(_year, _Emp_no);
                // The drop-down value "1" to "12" picks which COUNTERn property receives the new
                // value.
                if (drpMount.SelectedValue == "1")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        // In time mode the value is converted from txtTimeInput's text by
                        // TimeToint. In plain mode the integer parsed earlier is used.
                        _EmployeeEmp_Spec.COUNTER1 = txtTimeInput.TimeToint();
                    }
                    else
                    {
                        _EmployeeEmp_Spec.COUNTER1 = _counter;
                    }
                }
                else if (drpMount.SelectedValue == "2")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        _EmployeeEmp_Spec.COUNTER2 = txtTimeInput.TimeToint();
                    }
                    else
                    {
                        _EmployeeEmp_Spec.COUNTER2 = _counter;
                    }
                }
                else if (drpMount.SelectedValue == "3")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        _EmployeeEmp_Spec.COUNTER3 = txtTimeInput.TimeToint();
                    }
                    else
                    {
                        _EmployeeEmp_Spec.COUNTER3 = _counter;
                    }
                }
                else if (drpMount.SelectedValue == "4")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        _EmployeeEmp_Spec.COUNTER4 = txtTimeInput.TimeToint();
                    }
                    else
                    {
                        _EmployeeEmp_Spec.COUNTER4 = _counter;
                    }
                }
                else if (drpMount.SelectedValue == "5")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        _EmployeeEmp_Spec.COUNTER5 = txtTimeInput.TimeToint();
                    }
                    else
                    {
                        _EmployeeEmp_Spec.COUNTER5 = _counter;
                    }
                }
                else if (drpMount.SelectedValue == "6")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        _EmployeeEmp_Spec.COUNTER6 = txtTimeInput.TimeToint();
                    }
                    else
                    {
                        _EmployeeEmp_Spec.COUNTER6 = _counter;
                    }
                }
                else if (drpMount.SelectedValue == "7")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        _EmployeeEmp_Spec.COUNTER7 = txtTimeInput.TimeToint();
                    }
                    else
                    {
                        _EmployeeEmp_Spec.COUNTER7 = _counter;
                    }
                }
                else if (drpMount.SelectedValue == "8")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        _EmployeeEmp_Spec.COUNTER8 = txtTimeInput.TimeToint();
                    }
                    else
                    {
                        _EmployeeEmp_Spec.COUNTER8 = _counter;
                    }
                }
                else if (drpMount.SelectedValue == "9")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        _EmployeeEmp_Spec.COUNTER9 = txtTimeInput.TimeToint();
                    }
                    else
                    {
                        _EmployeeEmp_Spec.COUNTER9 = _counter;
                    }
                }
                else if (drpMount.SelectedValue == "10")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        _EmployeeEmp_Spec.COUNTER10 = txtTimeInput.TimeToint();
                    }
                    else
                    {
                        _EmployeeEmp_Spec.COUNTER10 = _counter;
                    }

                }
                else if (drpMount.SelectedValue == "11")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        _EmployeeEmp_Spec.COUNTER11 = txtTimeInput.TimeToint();
                    }
                    else
                    {
                        _EmployeeEmp_Spec.COUNTER11 = _counter;
                    }
                }
                else if (drpMount.SelectedValue == "12")
                {
                    if (_tarikh.TimerCounter2 == false)
                    {
                        _EmployeeEmp_Spec.COUNTER12 = txtTimeInput.TimeToint();
                    }
                    else
                    {
                        _EmployeeEmp_Spec.COUNTER12 = _counter;
                    }
                }

                // The whole row is written back, with only the selected month changed.
                _stProvider.Max_EzEmp_Spec_Update(_EmployeeEmp_Spec);

                // The grid is bound before hdSelectedEmpNo is reset, so in this render the saved
                // employee's month cell is still painted red.
                GridView1.DataBind();
                lblMsg.Text = "عملیات انجام شد";
                // After a successful save the editor rows are hidden and the selection is cleared,
                // so a month change afterwards only rebinds the grid.
                trUpdate.Visible = false;
                trUpdate2.Visible = false;
                hdSelectedEmpNo.Value = "0";
            }
            
        }
        //-----------------
        protected void btnSaveAll_Click(object sender, EventArgs e)
        {
            // The outer try turns any failure in the bulk update, including the parsing below,
            // into the generic error text on lblMsg.
            try
            {
                PARMFILE _tarikh = _stProvider.PARMFILE_GetLast();
                TextBox txtViewCounter = new TextBox();


                int _counter = 0;
                if (_tarikh.TimerCounter2 == false)
                {
                    // There is no length check here, unlike btnSave_Click. An input shorter than 6
                    // characters makes Substring throw and a non-number makes int.Parse throw, and
                    // both land in the outer catch.
                    string _sub = txtTimeInput1.Text.Substring(4, 2);
                    int _DataZaman = int.Parse(_sub);
                    if (_DataZaman > 59)
                    {
                        lblMsg.Text = "لطفا زمان را درست وارد کنید";
                        return;
                    }
                }
                else
                {
                    try
                    {
                        // The bulk counter box is validated on its own, and its failure message
                        // differs from the outer catch's text.
                        _counter = int.Parse(txtCounterInput1.Text);
                    }
                    catch
                    {
                        lblMsg.Text = "ورودی صحیح نمیباشد";
                        return;
                    }
                }
                //------
                string YearWhere = int.Parse(drpYear.SelectedValue).ToString();
                // The new value goes into the SQL as text: TimeToint's result in time mode, or the
                // parsed integer otherwise.
                string _Counter = "";
                if (_tarikh.TimerCounter2 == false)
                {
                    _Counter = txtTimeInput1.TimeToint().ToString();
                }
                else
                {
                    _Counter = _counter.ToString();
                }

                // The column name to update stays empty if drpMount is outside "1" to "12".
                string _month = "";
                if (drpMount.SelectedValue == "1")
                {
                    _month = "COUNTER1";
                }
                else if (drpMount.SelectedValue == "2")
                {
                    _month = "COUNTER2";
                }
                else if (drpMount.SelectedValue == "3")
                {
                    _month = "COUNTER3";
                }
                else if (drpMount.SelectedValue == "4")
                {
                    _month = "COUNTER4";
                }
                else if (drpMount.SelectedValue == "5")
                {
                    _month = "COUNTER5";
                }
                else if (drpMount.SelectedValue == "6")
                {
                    _month = "COUNTER6";
                }
                else if (drpMount.SelectedValue == "7")
                {
                    _month = "COUNTER7";
                }
                else if (drpMount.SelectedValue == "8")
                {
                    _month = "COUNTER8";
                }
                else if (drpMount.SelectedValue == "9")
                {
                    _month = "COUNTER9";
                }
                else if (drpMount.SelectedValue == "10")
                {
                    _month = "COUNTER10";
                }

                else if (drpMount.SelectedValue == "11")
                {
                    _month = "COUNTER11";
                }
                else if (drpMount.SelectedValue == "12")
                {
                    _month = "COUNTER12";
                }
                //----------------------------

                string _sql = string.Format(@"UPDATE Emp_Spec SET {0}={1} WHERE YEAR_={2}", _month, _Counter, YearWhere)
                    + " and emp_no in (select EMP_NO from Web_EMP_Spec_Counter where SEC_No in(" + Session["SectionsNo"].ToString() + "))";
                // The statement sets the chosen column for every Emp_Spec row of that year whose
                // employee appears in Web_EMP_Spec_Counter within the session's sections. For
                // example, month "4", value 12 and year 1400 give "UPDATE Emp_Spec SET COUNTER4=12
                // WHERE YEAR_=1400 and emp_no in (...)". The iscut, IS_MEHMAN and EMP_TYPE
                // conditions of the grid filter are not applied here.
                _stProvider.EmpEspcUpdateAll(_sql);
                GridView1.DataBind();
                // Any single-employee selection is dropped after a bulk change, and the editor
                // rows are hidden.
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
        /// Cancel clears the selection and hides the editor without rebinding, so a red cell from
        /// the last bind stays until the grid binds again.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            hdSelectedEmpNo.Value = "0";
            trUpdate.Visible = false;
            trUpdate2.Visible = false;
            lblMsg.Text = "";
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Header, footer and pager rows are skipped; only data rows are coloured.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The month's grid column is its number plus 2, so three columns must come before
                // COUNTER1 in the grid. For example, month 1 colours Cells[3] and month 12 colours
                // Cells[14].
                int _month = int.Parse(drpMount.SelectedValue);
                _month = _month + 2;
                e.Row.Cells[_month].BackColor = System.Drawing.Color.Yellow;
                // Unboxing with (double) works only if the data item's Emp_No is a boxed double;
                // any other type throws InvalidCastException. With hdSelectedEmpNo at "0", no row
                // turns red unless an employee number is 0.
                if ((double)DataBinder.Eval(e.Row.DataItem, "Emp_No") == double.Parse(hdSelectedEmpNo.Value.ToString()))
                {
                    // The chosen employee's cell for the selected month is painted red instead of
                    // yellow.
                    e.Row.Cells[_month].BackColor = System.Drawing.Color.Red;
                }

            }
        }
    }
}
