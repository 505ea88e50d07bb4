/*
 * Shows and edits, for a chosen year, one of twelve month columns (MAXEZ1 to MAXEZ12) of the
 * Emp_Spec rows of employees in the sections listed in Session["SectionsNo"]. The first request
 * adds any missing Emp_Spec rows for the current year, selects the current month and year, stores
 * the grid filter in Session["SectionFilter"] and binds GridView1. An employee is picked through a
 * grid link, the search popup (via hdSearch and hdEmp_No) or a month change. The chosen employee's
 * value goes into txtTimeInput and the section-wide total into lblSum. hdSelectedEmpNo is the
 * shared selection state, where "0" means no employee is selected, and the save buttons write back
 * either one employee's month or every matching employee's month.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using SeldaFen.Class;
using Common;
using System.Drawing;

namespace SeldaFen
{
    public partial class frmEmpMaxEZ : Page
    {
        /// <summary>
        /// Provider used for every database read and write on the page; it is created anew with
        /// each page instance.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// The Session value wins when present; otherwise the year comes from the record returned
        /// by PARMFILE_GetLast, and its nullable CUR_YEAR must then hold a value.
        /// </summary>
        public short CurrentYear
        {
            get
            {
                if (Session["CurrentYear"] == null)
                    return _stProvider.PARMFILE_GetLast().CUR_YEAR.Value;
                else
                    return (short)Session["CurrentYear"];
            }
        }
       
        /// <summary>
        /// Same Session-then-PARMFILE_GetLast lookup as CurrentYear, applied to START_DAY.
        /// </summary>
        public short StartDay
        {
            get
            {
                if (Session["StartDay"] == null)
                    return _stProvider.PARMFILE_GetLast().START_DAY.Value;
                else
                    return (short)Session["StartDay"];
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {

            // A value of 1 means an employee number was put into hdEmp_No for loading on this
            // postback; that runs before the !IsPostBack block and before any button handler.
            if (hdSearch.Value == "1")
            {
                int empNo = int.Parse(hdEmp_No.Value);
                trUpdate.Visible = true; 
                trUpdate2.Visible = true;
                

                int year = int.Parse(drpYear.SelectedValue);
                int mystructEMPNO=empNo;


                Web_Emp_MaxEZ structEMPNO = _stProvider.GetEmp_Spec_Max_EmpNO_Year(year, mystructEMPNO);
                lblEmpNo.Text = structEMPNO.EMP_NO.ToString();
                hdSelectedEmpNo.Value = structEMPNO.EMP_NO.ToString();
                lblNameFamily.Text =structEMPNO.NAME + " " + structEMPNO.FAMILY;
                
            // Month values 1 to 12 pick the matching MAXEZ column; any other value leaves
            // txtTimeInput unchanged.
            if (drpMount.SelectedValue == "1")
                txtTimeInput.Text = structEMPNO.MAXEZ1.IntToTimeString_Three();
            else if (drpMount.SelectedValue == "2")
                txtTimeInput.Text = structEMPNO.MAXEZ2.IntToTimeString_Three();
            else if (drpMount.SelectedValue == "3")
                txtTimeInput.Text = structEMPNO.MAXEZ3.IntToTimeString_Three();
            else if (drpMount.SelectedValue == "4")
                txtTimeInput.Text = structEMPNO.MAXEZ4.IntToTimeString_Three();
            else if (drpMount.SelectedValue == "5")
                txtTimeInput.Text = structEMPNO.MAXEZ5.IntToTimeString_Three();
            else if (drpMount.SelectedValue == "6")
                txtTimeInput.Text = structEMPNO.MAXEZ6.IntToTimeString_Three();
            else if (drpMount.SelectedValue == "7")
                txtTimeInput.Text = structEMPNO.MAXEZ7.IntToTimeString_Three();
            else if (drpMount.SelectedValue == "8")
                txtTimeInput.Text = structEMPNO.MAXEZ8.IntToTimeString_Three();
            else if (drpMount.SelectedValue == "9")
                txtTimeInput.Text = structEMPNO.MAXEZ9.IntToTimeString_Three();
            else if (drpMount.SelectedValue == "10")
                txtTimeInput.Text = structEMPNO.MAXEZ10.IntToTimeString_Three();
            else if (drpMount.SelectedValue == "11")
                txtTimeInput.Text = structEMPNO.MAXEZ11.IntToTimeString_Three();
            else if (drpMount.SelectedValue == "12")
                txtTimeInput.Text = structEMPNO.MAXEZ12.IntToTimeString_Three();

                lblMount.Text = drpMount.SelectedItem.Text;

                lblMsg.Text = "";
                // Resetting the flag stops later postbacks from loading the same employee again.
                hdSearch.Value = "0";
            }






            if (!IsPostBack)
            {
                short year = CurrentYear;



                // Gives every employee whose number has no Emp_Spec row for this year a row
                // holding only emp_no and year_, so later per-year reads and updates find a row to
                // work on.
                string sqlMonth=String.Format("insert into Emp_Spec (emp_no,year_) select emp_no,{0} from employee where emp_no not in ( select Spec.Emp_no  from Emp_Spec As Spec right join Employee AS Emp on Spec.Emp_no = Emp.Emp_no  where Spec.year_={0} )",
                     year.ToString());

                _stProvider.EmpEspcUpdateAll(sqlMonth);

                // The client handler returns the result of ShowForm, so the button posts back only
                // if that script returns true.
                btnSearch.Attributes.Add("Onclick", String.Format("return ShowForm('SearchEmployee.aspx',550,450);"));


                trUpdate.Visible = false;
                trUpdate2.Visible = false;
                // DateToString returns a Persian date string; with a yyyy/MM/dd layout, characters
                // 5 and 6 are the month, so "07" becomes 7 and selects item "7". If conversion
                // fails it returns null and the Substring throws.
                string today = DateToString(DateTime.Now);


                int mount = int.Parse(today.Substring(5, 2));
                drpMount.SelectedValue = mount.ToString();


                drpYear.SelectedValue = year.ToString();

                // The same section, year and iscut/IS_MEHMAN/EMP_TYPE conditions are rebuilt in
                // drpYear_SelectedIndexChanged and in the sum and bulk-update queries, so all of
                // them must change together.
                string sql = String.Format("SEC_No in({0}) and Year_={1} and iscut=0 and IS_MEHMAN=0 and EMP_TYPE <> 3", Session["SectionsNo"], year);
                Session.Add("SectionFilter", sql);

                GridView1.DataBind();
            }
        }


        /// <summary>
        /// Any exception is shown in lblMsg and turned into a null return, so callers must handle
        /// null.
        /// </summary>
        protected string DateToString(DateTime dat)
        {
            try
            {
                string dateStr = csFunctions.GetPersianDate(dat, true);
                return dateStr;
            }
            catch (Exception ex)
            {
                lblMsg.Text = ex.Message;
                return null;
            }
        }


        /// <summary>
        /// Formats an integer time with the same IntToTimeString_Three conversion used for the text
        /// boxes and the total.
        /// </summary>
        public string GetِDateFormat(int _Date)
        {
            return _Date.IntToTimeString_Three();
        }


        /// <summary>
        /// The clicked LinkButton's CommandArgument holds the employee number of its grid row.
        /// </summary>
        protected void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                trUpdate.Visible = true;
                trUpdate2.Visible = true;
                LinkButton lnk = (LinkButton)sender;

                int year = int.Parse(drpYear.SelectedValue);
                int mystructEMPNO = int.Parse(lnk.CommandArgument.ToString());


                Web_Emp_MaxEZ structEMPNO = _stProvider.GetEmp_Spec_Max_EmpNO_Year(year, mystructEMPNO);
                lblEmpNo.Text = structEMPNO.EMP_NO.ToString();

                hdSelectedEmpNo.Value = structEMPNO.EMP_NO.ToString();
                lblNameFamily.Text = structEMPNO.NAME + " " + structEMPNO.FAMILY;
                // sql_ names the MAXEZ column of the selected month and defaults to MAXEZ1 when no
                // month branch matches.
                string sql_ = "MAXEZ1";
                if (drpMount.SelectedValue == "1")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ1.IntToTimeString_Three();
                    sql_ = "MAXEZ1";
                }
                else if (drpMount.SelectedValue == "2")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ2.IntToTimeString_Three();
                    sql_ = "MAXEZ2";
                }
                else if (drpMount.SelectedValue == "3")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ3.IntToTimeString_Three();
                    sql_ = "MAXEZ3";
                }
                else if (drpMount.SelectedValue == "4")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ4.IntToTimeString_Three();
                    sql_ = "MAXEZ4";
                }
                else if (drpMount.SelectedValue == "5")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ5.IntToTimeString_Three();
                    sql_ = "MAXEZ5";
                }
                else if (drpMount.SelectedValue == "6")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ6.IntToTimeString_Three();
                    sql_ = "MAXEZ6";
                }
                else if (drpMount.SelectedValue == "7")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ7.IntToTimeString_Three();
                    sql_ = "MAXEZ7";
                }
                else if (drpMount.SelectedValue == "8")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ8.IntToTimeString_Three();
                    sql_ = "MAXEZ8";
                }
                else if (drpMount.SelectedValue == "9")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ9.IntToTimeString_Three();
                    sql_ = "MAXEZ9";
                }
                else if (drpMount.SelectedValue == "10")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ10.IntToTimeString_Three();
                    sql_ = "MAXEZ10";
                }
                else if (drpMount.SelectedValue == "11")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ11.IntToTimeString_Three();
                    sql_ = "MAXEZ11";
                }
                else if (drpMount.SelectedValue == "12")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ12.IntToTimeString_Three();
                    sql_ = "MAXEZ12";
                }
                lblMount.Text = drpMount.SelectedItem.Text;

                lblMsg.Text = "";


                // Each row's column value is turned into minutes with Time2Min, then summed, and
                // the sum is turned back with Min2Time, over the same section and type filter the
                // grid uses. The result is read back as an int and formatted for lblSum.
                string query = String.Format("SELECT dbo.Min2Time(SUM(dbo.Time2Min(es.{0}))) FROM Web_Emp_MaxEZ es WHERE es.YEAR_={1}", sql_, year);
                string filter = " and  SEC_No in(" + Session["SectionsNo"] + ")  and iscut=0  and IS_MEHMAN=0 and EMP_TYPE <> 3";

                query = query + filter;

                int intSum = _stProvider.SumEmp_Spec_Count(query);
                lblSum.Text = intSum.IntToTimeString_Three();

                GridView1.DataBind();
            }
            catch
            {
                lblMsg.Text = "خطا";
            }
        }

        protected void drpYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            short year = short.Parse(drpYear.SelectedValue);

            // Only the filter is rebuilt and the grid rebound; an open edit row keeps the values
            // it loaded for the earlier year.
            string sql = String.Format("SEC_No in({0}) and Year_={1} and iscut=0 and IS_MEHMAN=0 and EMP_TYPE <> 3", Session["SectionsNo"], year);


            Session["SectionFilter"] = sql;
            GridView1.DataBind();

        }

        protected void drpMount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a selected employee only the grid is rebound, which moves the highlighted
            // month column.
            if (hdSelectedEmpNo.Value != "0")
            {
                int year = int.Parse(drpYear.SelectedValue);
                int mystructEMPNO = int.Parse(hdSelectedEmpNo.Value);


                // Reloads the employee so the edit box shows the newly chosen month's value, then
                // recomputes the section total for that month.
                Web_Emp_MaxEZ structEMPNO = _stProvider.GetEmp_Spec_Max_EmpNO_Year(year, mystructEMPNO);
                lblEmpNo.Text = structEMPNO.EMP_NO.ToString();
                hdSelectedEmpNo.Value = structEMPNO.EMP_NO.ToString();
                lblNameFamily.Text = structEMPNO.NAME + " " + structEMPNO.FAMILY;
                string sql_ = "MAXEZ1";

                lblMount.Text = drpMount.SelectedItem.Text;

                if (drpMount.SelectedValue == "1")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ1.IntToTimeString_Three();
                    sql_ = "MAXEZ1";
                }
                else if (drpMount.SelectedValue == "2")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ2.IntToTimeString_Three();
                    sql_ = "MAXEZ2";
                }
                else if (drpMount.SelectedValue == "3")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ3.IntToTimeString_Three();
                    sql_ = "MAXEZ3";
                }
                else if (drpMount.SelectedValue == "4")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ4.IntToTimeString_Three();
                    sql_ = "MAXEZ4";
                }
                else if (drpMount.SelectedValue == "5")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ5.IntToTimeString_Three();
                    sql_ = "MAXEZ5";
                }
                else if (drpMount.SelectedValue == "6")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ6.IntToTimeString_Three();
                    sql_ = "MAXEZ6";
                }
                else if (drpMount.SelectedValue == "7")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ7.IntToTimeString_Three();
                    sql_ = "MAXEZ7";
                }
                else if (drpMount.SelectedValue == "8")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ8.IntToTimeString_Three();
                    sql_ = "MAXEZ8";
                }
                else if (drpMount.SelectedValue == "9")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ9.IntToTimeString_Three();
                    sql_ = "MAXEZ9";
                }
                else if (drpMount.SelectedValue == "10")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ10.IntToTimeString_Three();
                    sql_ = "MAXEZ10";
                }
                else if (drpMount.SelectedValue == "11")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ11.IntToTimeString_Three();
                    sql_ = "MAXEZ11";
                }
                else if (drpMount.SelectedValue == "12")
                {
                    txtTimeInput.Text = structEMPNO.MAXEZ12.IntToTimeString_Three();
                    sql_ = "MAXEZ12";
                }

                string query = String.Format("SELECT dbo.Min2Time(SUM(dbo.Time2Min(es.{0}))) FROM Web_Emp_MaxEZ es WHERE es.YEAR_={1}", sql_, year);
                string filter = " and  SEC_No in(" + Session["SectionsNo"] + ") and iscut=0 and IS_MEHMAN=0 and EMP_TYPE <> 3";
                query = query + filter;

                int intSum = _stProvider.SumEmp_Spec_Count(query);
                lblSum.Text = intSum.IntToTimeString_Three();

                
            }
            GridView1.DataBind();
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (hdSelectedEmpNo.Value != "0")
            {
                // Characters 4 and 5 of the input are checked as minutes. For "012:45" they are
                // "45" and pass, "012:75" is rejected, and input shorter than six characters gives
                // "" and fails TryParse.
                string _Date = txtTimeInput.Text.Length >= 6 ? txtTimeInput.Text.Substring(4, 2) : "";
                int fresquency;
                if (!int.TryParse(_Date, out fresquency) || fresquency > 59)
                {
                    lblMsg.Text = "لطفا زمان را درست وارد کنید";
                    return;
                }

                int year = int.Parse(drpYear.SelectedValue);
                int EmpNo = int.Parse(hdSelectedEmpNo.Value);
                // A count of zero means the employee has no Web_Emp_MaxEZ row for this year in the
                // user's sections, so the save is refused.
                string checkQuery = String.Format("SELECT COUNT(*) FROM Web_Emp_MaxEZ es WHERE es.YEAR_={0} and es.EMP_NO={1} and SEC_No in({2})", year, EmpNo, Session["SectionsNo"]);
                if (_stProvider.SumEmp_Spec_Count(checkQuery) == 0)
                {
                    lblMsg.Text = "خطا";
                    return;
                }
                // Loads the full Emp_Spec record, so only the selected month's column is changed
                // before the whole record is written back.
                Emp_Spec MySpec = _stProvider.GetMainEmp_Spec_Max_EmpNO_Year(year, EmpNo);


                if (drpMount.SelectedValue == "1")
                    MySpec.MAXEZ1 = txtTimeInput.TimeToint();
                else if (drpMount.SelectedValue == "2")
                    MySpec.MAXEZ2 = txtTimeInput.TimeToint();
                else if (drpMount.SelectedValue == "3")
                    MySpec.MAXEZ3 = txtTimeInput.TimeToint();
                else if (drpMount.SelectedValue == "4")
                    MySpec.MAXEZ4 = txtTimeInput.TimeToint();
                else if (drpMount.SelectedValue == "5")
                    MySpec.MAXEZ5 = txtTimeInput.TimeToint();
                else if (drpMount.SelectedValue == "6")
                    MySpec.MAXEZ6 = txtTimeInput.TimeToint();
                else if (drpMount.SelectedValue == "7")
                    MySpec.MAXEZ7 = txtTimeInput.TimeToint();
                else if (drpMount.SelectedValue == "8")
                    MySpec.MAXEZ8 = txtTimeInput.TimeToint();
                else if (drpMount.SelectedValue == "9")
                    MySpec.MAXEZ9 = txtTimeInput.TimeToint();
                else if (drpMount.SelectedValue == "10")
                    MySpec.MAXEZ10 = txtTimeInput.TimeToint();
                else if (drpMount.SelectedValue == "11")
                    MySpec.MAXEZ11 = txtTimeInput.TimeToint();
                else if (drpMount.SelectedValue == "12")
                    MySpec.MAXEZ12 = txtTimeInput.TimeToint();

                _stProvider.Max_EzEmp_Spec_Update(MySpec);

                GridView1.DataBind();
                lblMsg.Text = "عملیات انجام شد";
                trUpdate.Visible = false;
                trUpdate2.Visible = false;
                // Clears the selection, so the next grid bind highlights no row in red.
                hdSelectedEmpNo.Value = "0";
            }
        }

        protected void btnSaveAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Same minutes check as btnSave_Click, but without a length test; input shorter
                // than six characters makes Substring throw, which the catch reports as an error.
                string _Date = txtTimeInput1.Text.Substring(4, 2);
                int fresquency = int.Parse(_Date);
                if (fresquency > 59)
                {
                    lblMsg.Text = "لطفا زمان را درست وارد کنید";
                    return;
                }

                int year = int.Parse(drpYear.SelectedValue);
                // Despite its name, EmpNo holds the integer from txtTimeInput1, the value written
                // into every matching row.
                string EmpNo = txtTimeInput1.TimeToint().ToString();

                string sql_ = "";
                if (drpMount.SelectedValue == "1")
                {
                    sql_ = "MAXEZ1";
                }
                else if (drpMount.SelectedValue == "2")
                {
                    sql_ = "MAXEZ2";
                }
                else if (drpMount.SelectedValue == "3")
                {
                    sql_ = "MAXEZ3";
                }
                else if (drpMount.SelectedValue == "4")
                {
                    sql_ = "MAXEZ4";
                }
                else if (drpMount.SelectedValue == "5")
                {
                    sql_ = "MAXEZ5";
                }
                else if (drpMount.SelectedValue == "6")
                {
                    sql_ = "MAXEZ6";
                }
                else if (drpMount.SelectedValue == "7")
                {
                    sql_ = "MAXEZ7";
                }
                else if (drpMount.SelectedValue == "8")
                {
                    sql_ = "MAXEZ8";
                }
                else if (drpMount.SelectedValue == "9")
                {
                    sql_ = "MAXEZ9";
                }
                else if (drpMount.SelectedValue == "10")
                {
                    sql_ = "MAXEZ10";
                }
                else if (drpMount.SelectedValue == "11")
                {
                    sql_ = "MAXEZ11";
                }
                else if (drpMount.SelectedValue == "12")
                {
                    sql_ = "MAXEZ12";
                }

                // Sets the month column to that one value for every Emp_Spec row of the year whose
                // employee passes the grid's section and type filter. With no month matched, sql_
                // stays empty and the statement is malformed, so it ends in the catch.
                string _query = String.Format("UPDATE Emp_Spec SET {0}={1} WHERE YEAR_={2} AND EMP_NO IN (SELECT es.EMP_NO FROM Web_Emp_MaxEZ es WHERE es.YEAR_={2} and SEC_No in({3}) and iscut=0 and IS_MEHMAN=0 and EMP_TYPE <> 3)", sql_, EmpNo, year, Session["SectionsNo"]);

                _stProvider.EmpEspcUpdateAll(_query);



                GridView1.DataBind();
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
        /// Hides the edit rows and drops the selection without writing anything.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            hdSelectedEmpNo.Value = "0";
            trUpdate.Visible = false;
            trUpdate2.Visible = false;
            lblMsg.Text = "";
        }

        /// <summary>
        /// The selected month is moved two cells over because the month columns start after two
        /// leading columns, so month 1 colours cell 3 and month 12 cell 14. That cell is yellow in
        /// every data row and red in the row of the selected employee.
        /// </summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                int selectedMount = int.Parse(drpMount.SelectedValue);
                selectedMount = selectedMount + 2;


                e.Row.Cells[selectedMount].BackColor = Color.Yellow;

                // The Emp_No data item is unboxed as Double, so the source must supply that field
                // as a double or the cast throws.
                Double emp_No = (Double)DataBinder.Eval(e.Row.DataItem, "Emp_No");

                if (emp_No == double.Parse(hdSelectedEmpNo.Value.ToString()))
                    e.Row.Cells[selectedMount].BackColor = Color.Red;

            }
        }
    }
}
