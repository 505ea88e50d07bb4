/*
 * Runs a web page for viewing and editing one month's EzafeKari value per employee for a chosen
 * year, over the sections listed in Session["SectionsNo"]. On first load it adds any missing
 * Emp_Spec rows for the current year, selects the current month and year, and stores a
 * section/year filter in Session["SectionFilter"] before binding GridView1. Picking an employee,
 * either through the Edit link or the search popup, loads that employee's value for the month in
 * drpMount into txtTimeInput. It also stores the number in hdSelectedEmpNo and, for the Edit link
 * and month changes, shows the month's total across the filtered employees. btnSave writes one
 * employee's value, btnSaveAll writes one value to every filtered employee, and hdSelectedEmpNo
 * set to "0" means no employee is selected.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using SeldaFen.Class;

namespace SeldaFen
{
    public partial class FrmEmEspcThree : System.Web.UI.Page
    {

        /// <summary>
        /// Shared by every handler for reads and updates. A new page instance is built for each
        /// request, so it never holds state across postbacks.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();


        /// <summary>
        /// The search branch runs before the IsPostBack block. On the first request the first-load
        /// code then hides the edit rows, which overrides any selection made by the search branch.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

            // hdSearch is "1" after an employee is picked through the search popup. The branch
            // loads the employee in hdEmp_No for the year and month now selected, then resets
            // hdSearch to "0" so later postbacks don't reload it.
            if (hdSearch.Value == "1")
            {
                // int.Parse throws if hdEmp_No is empty or not a number, and nothing in this
                // branch catches that.
                int emp_no = int.Parse(hdEmp_No.Value);
                trUpdate.Visible = true;
                trUpdate2.Visible = true;

                int year_ = int.Parse(drpYear.SelectedValue);
                int empNo = emp_no;
                // Loads the row for this employee and year. Its EMP_NO, NAME, FAMILY and
                // EzafeKari1..EzafeKari12 fields fill the edit area.
                Core.Web_EMP_Espec_Ezafeh mainEmpSpec = this._stProvider.GetEmp_Spec_Ezafeh_EmpNo_Year(year_, empNo);

                lblEmpNo.Text = mainEmpSpec.EMP_NO.ToString();

                // Saving, month changes and row highlighting all read the selected employee from
                // here rather than from hdEmp_No.
                hdSelectedEmpNo.Value = mainEmpSpec.EMP_NO.ToString();

                lblNameFamily.Text = mainEmpSpec.NAME + " " + mainEmpSpec.FAMILY;

                // drpMount values "1" to "12" map to EzafeKari1 to EzafeKari12. Any other value
                // leaves txtTimeInput holding its previous text.
                if (drpMount.SelectedValue == "1")
                {
                    this.txtTimeInput.Text = mainEmpSpec.EzafeKari1.IntToTimeString_Three();
                }
                else
                    if (drpMount.SelectedValue == "2")
                    {
                        this.txtTimeInput.Text = mainEmpSpec.EzafeKari2.IntToTimeString_Three();
                    }
                    else
                        if (drpMount.SelectedValue == "3")
                        {
                            this.txtTimeInput.Text = mainEmpSpec.EzafeKari3.IntToTimeString_Three();
                        }
                        else
                            if (drpMount.SelectedValue == "4")
                            {
                                this.txtTimeInput.Text = mainEmpSpec.EzafeKari4.IntToTimeString_Three();
                            }
                            else
                                if (drpMount.SelectedValue == "5")
                                {
                                    this.txtTimeInput.Text = mainEmpSpec.EzafeKari5.IntToTimeString_Three();
                                }
                                else
                                    if (drpMount.SelectedValue == "6")
                                    {
                                        this.txtTimeInput.Text = mainEmpSpec.EzafeKari6.IntToTimeString_Three();
                                    }
                                    else
                                        if (drpMount.SelectedValue == "7")
                                        {
                                            this.txtTimeInput.Text = mainEmpSpec.EzafeKari7.IntToTimeString_Three();
                                        }
                                        else
                                            if (drpMount.SelectedValue == "8")
                                            {
                                                this.txtTimeInput.Text = mainEmpSpec.EzafeKari8.IntToTimeString_Three();
                                            }
                                            else
                                                if (drpMount.SelectedValue == "9")
                                                {
                                                    this.txtTimeInput.Text = mainEmpSpec.EzafeKari9.IntToTimeString_Three();
                                                }
                                                else
                                                    if (drpMount.SelectedValue == "10")
                                                    {
                                                        this.txtTimeInput.Text = mainEmpSpec.EzafeKari10.IntToTimeString_Three();
                                                    }
                                                    else
                                                        if (drpMount.SelectedValue == "11")
                                                        {
                                                            this.txtTimeInput.Text = mainEmpSpec.EzafeKari11.IntToTimeString_Three();
                                                        }
                                                        else
                                                            if (drpMount.SelectedValue == "12")
                                                            {
                                                                this.txtTimeInput.Text = mainEmpSpec.EzafeKari12.IntToTimeString_Three();
                                                            }

                // Unlike btnEdit_Click and drpMount_SelectedIndexChanged, this branch does not
                // recompute lblSum, so the total shown stays whatever it was before.
                lblMount.Text = drpMount.SelectedItem.Text;

                lblMsg.Text = "";

                hdSearch.Value = "0";

            }

            #region filldropdown
            if (!IsPostBack)
            {
                // Reads the last parameter row twice, once for CUR_YEAR and once for the header
                // text. .Value throws if CUR_YEAR is null.
                short? shortYear = new CoreProvider().PARMFILE_GetLast().CUR_YEAR;
                short Year = shortYear.Value;
                lblHeader.Text = new CoreProvider().PARMFILE_GetLast().EzafeKariText;
                // Builds an insert that adds an Emp_Spec row (emp_no, year_) with year_ set to the
                // current year. It does this for each employee whose emp_no has no Emp_Spec row
                // for that year, so later lookups and updates for the year find a row. It runs on
                // every first load, and employees that already have a row are skipped.
                string emp = string.Format("insert into Emp_Spec (emp_no,year_) select emp_no,{0} from employee where emp_no not in ( select Spec.Emp_no  from Emp_Spec As Spec right join Employee AS Emp on Spec.Emp_no = Emp.Emp_no  where Spec.year_={0} )", Year.ToString());
                _stProvider.EmpEspcUpdateAll(emp);
                // The client-side handler returns the popup's result, so a false return cancels
                // the button's postback.
                btnSearch.Attributes.Add("Onclick", string.Format("return ShowForm('SearchEmployee.aspx',550,450);"));

                #region year
              
                trUpdate.Visible = false;
                trUpdate2.Visible = false;
                // Month is taken from the characters at index 5 and 6 of the Persian date text.
                // For example, a returned string whose index 5–6 characters are "07" selects month
                // value "7". int.Parse then ToString drops the leading zero so it matches the
                // drpMount item values.
                string date = this.DateToString(DateTime.Now);
                int month = int.Parse(date.Substring(5, 2));
                drpMount.SelectedValue = month.ToString();
                drpYear.SelectedValue = Year.ToString();
                // Same filter string as in drpYear_SelectedIndexChanged. It limits rows to the
                // session's sections and the year, with iscut=0, IS_MEHMAN=0 and EMP_TYPE other
                // than 3. Keep both copies identical so the grid shows the same set after a year
                // change.
                string sp = "SEC_No in(" + Session["SectionsNo"].ToString() + ") and Year_=" + Year + " and iscut=0 and IS_MEHMAN=0 and EMP_TYPE <> 3";
                this.Session.Add("SectionFilter", sp);
                // Binding raises GridView1_RowDataBound for each row. That handler reads drpMount
                // and hdSelectedEmpNo, so both must be set before this call.
                this.GridView1.DataBind();
                #endregion
            }
            #endregion


        }

        #region Methods
        /// <summary>
        /// Returns null and puts the exception message into lblMsg if the Persian date conversion
        /// throws. Callers that take substrings of the result would then throw themselves.
        /// </summary>
        protected string DateToString(DateTime dat)
        {
            try
            {

                string dstr = Common.csFunctions.GetPersianDate(dat, true);

                return dstr;
            }
            catch (Exception ex)
            {

                lblMsg.Text = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Formats a stored integer with the same IntToTimeString_Three used for txtTimeInput. It
        /// is public so the page markup can call it.
        /// </summary>
        public string GetِDateFormat(int _Date)
        {

            return _Date.IntToTimeString_Three();
        }
        #endregion

        #region click


        /// <summary>
        /// sender is the grid row's LinkButton, whose CommandArgument carries the employee number.
        /// Every step is inside the try, so any failure (parse, lookup, sum query) replaces the
        /// message with a fixed text and leaves the edit area in whatever state it reached.
        /// </summary>
        protected void btnEdit_Click(object sender, EventArgs e)
        {

            try
            {

                trUpdate.Visible = true;
                trUpdate2.Visible = true;

                int year_ = int.Parse(this.drpYear.SelectedValue);
                int empNo = int.Parse(((LinkButton)sender).CommandArgument.ToString());

                Core.Web_EMP_Espec_Ezafeh mainEmpSpec = this._stProvider.GetEmp_Spec_Ezafeh_EmpNo_Year(year_, empNo);

                lblEmpNo.Text = mainEmpSpec.EMP_NO.ToString();

                hdSelectedEmpNo.Value = mainEmpSpec.EMP_NO.ToString();

                lblNameFamily.Text = mainEmpSpec.NAME + " " + mainEmpSpec.FAMILY;
                // cmit names the Emp_Spec column for the selected month and is used for the total
                // below. It stays "EzafeKari1" if drpMount holds a value outside "1"–"12".
                string cmit = "EzafeKari1";
                if (drpMount.SelectedValue == "1")
                {
                    this.txtTimeInput.Text = mainEmpSpec.EzafeKari1.IntToTimeString_Three();
                    cmit = "EzafeKari1";
                }
                else
                    if (drpMount.SelectedValue == "2")
                    {
                        this.txtTimeInput.Text = mainEmpSpec.EzafeKari2.IntToTimeString_Three();
                        cmit = "EzafeKari2";
                    }
                    else
                        if (drpMount.SelectedValue == "3")
                        {
                            this.txtTimeInput.Text = mainEmpSpec.EzafeKari3.IntToTimeString_Three();
                            cmit = "EzafeKari3";
                        }
                        else
                            if (drpMount.SelectedValue == "4")
                            {
                                this.txtTimeInput.Text = mainEmpSpec.EzafeKari4.IntToTimeString_Three();

                                cmit = "EzafeKari4";
                            }
                            else
                                if (drpMount.SelectedValue == "5")
                                {
                                    this.txtTimeInput.Text = mainEmpSpec.EzafeKari5.IntToTimeString_Three();
                                    cmit = "EzafeKari5";
                                }
                                else
                                    if (drpMount.SelectedValue == "6")
                                    {
                                        this.txtTimeInput.Text = mainEmpSpec.EzafeKari6.IntToTimeString_Three();
                                        cmit = "EzafeKari6";
                                    }
                                    else
                                        if (drpMount.SelectedValue == "7")
                                        {
                                            this.txtTimeInput.Text = mainEmpSpec.EzafeKari7.IntToTimeString_Three();
                                            cmit = "EzafeKari7";
                                        }
                                        else
                                            if (drpMount.SelectedValue == "8")
                                            {
                                                this.txtTimeInput.Text = mainEmpSpec.EzafeKari8.IntToTimeString_Three();
                                                cmit = "EzafeKari8";
                                            }
                                            else
                                                if (drpMount.SelectedValue == "9")
                                                {
                                                    this.txtTimeInput.Text = mainEmpSpec.EzafeKari9.IntToTimeString_Three();
                                                    cmit = "EzafeKari9";
                                                }
                                                else
                                                    if (drpMount.SelectedValue == "10")
                                                    {
                                                        this.txtTimeInput.Text = mainEmpSpec.EzafeKari10.IntToTimeString_Three();
                                                        cmit = "EzafeKari10";
                                                    }
                                                    else
                                                        if (drpMount.SelectedValue == "11")
                                                        {
                                                            this.txtTimeInput.Text = mainEmpSpec.EzafeKari11.IntToTimeString_Three();
                                                            cmit = "EzafeKari11";
                                                        }
                                                        else
                                                            if (drpMount.SelectedValue == "12")
                                                            {
                                                                this.txtTimeInput.Text = mainEmpSpec.EzafeKari12.IntToTimeString_Three();
                                                                cmit = "EzafeKari12";
                                                            }
                lblMount.Text = drpMount.SelectedItem.Text;

                lblMsg.Text = "";

                // Sums the month column over the view for the year. dbo.Time2Min turns each value
                // into minutes before SUM, and dbo.Min2Time converts the total back. The result is
                // read as an int and formatted like a single value.
                string sql = string.Format("SELECT dbo.Min2Time(SUM(dbo.Time2Min(es.{0}))) FROM Web_EMP_Espec_Ezafeh es WHERE es.YEAR_={1}", cmit, year_);
                // These conditions match the grid filter, so the total covers exactly the rows the
                // grid lists for the year.
                string secNo = " and  SEC_No in(" + Session["SectionsNo"].ToString() + ") ";
                string dil = " and iscut=0";
                string ismahman = "  and IS_MEHMAN=0";
                string emptype = " and EMP_TYPE <> 3";
                sql += secNo;
                sql += dil;
                sql += ismahman;
                sql += emptype;
                int count = _stProvider.SumEmp_Spec_Count(sql);

                lblSum.Text = count.IntToTimeString_Three();
                // Rebinding re-runs row highlighting, so the newly selected employee's month cell
                // turns red.
                GridView1.DataBind();
            }
            catch
            {
                lblMsg.Text = "خطا";
            }

        }







        /// <summary>
        /// Changing the year rebuilds the session filter and rebinds. The selected employee and
        /// lblSum are left as they were.
        /// </summary>
        protected void drpYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parsed as short to match the CUR_YEAR type used on first load. Values outside the
            // short range throw.
            short Year = short.Parse(drpYear.SelectedValue);
            string sp = "SEC_No in(" + Session["SectionsNo"].ToString() + ") and Year_=" + Year + " and iscut=0 and IS_MEHMAN=0 and EMP_TYPE <> 3";
            this.Session["SectionFilter"] = sp;
            GridView1.DataBind();
        }

        /// <summary>
        /// With an employee selected, reloads that employee's value and the column total for the
        /// new month. With none selected ("0"), it only rebinds so the yellow highlight moves to
        /// the new month's column.
        /// </summary>
        protected void drpMount_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (hdSelectedEmpNo.Value != "0")
            {
                int year_ = int.Parse(this.drpYear.SelectedValue);
                int empNo = int.Parse(hdSelectedEmpNo.Value);

                // Re-reads from the database, so any unsaved text in txtTimeInput for the previous
                // month is replaced.
                Core.Web_EMP_Espec_Ezafeh mainEmpSpec = this._stProvider.GetEmp_Spec_Ezafeh_EmpNo_Year(year_, empNo);

                lblEmpNo.Text = mainEmpSpec.EMP_NO.ToString();

                hdSelectedEmpNo.Value = mainEmpSpec.EMP_NO.ToString();

                lblNameFamily.Text = mainEmpSpec.NAME + " " + mainEmpSpec.FAMILY;

                lblMount.Text = drpMount.SelectedItem.Text;

                // Same month-to-column mapping as in btnEdit_Click, and the same "EzafeKari1"
                // default when no branch matches.
                string cmit = "EzafeKari1";
                if (drpMount.SelectedValue == "1")
                {

                    this.txtTimeInput.Text = mainEmpSpec.EzafeKari1.IntToTimeString_Three();
                    cmit = "EzafeKari1";
                }
                else
                    if (drpMount.SelectedValue == "2")
                    {

                        this.txtTimeInput.Text = mainEmpSpec.EzafeKari2.IntToTimeString_Three();
                        cmit = "EzafeKari2";
                    }
                    else
                        if (drpMount.SelectedValue == "3")
                        {

                            this.txtTimeInput.Text = mainEmpSpec.EzafeKari3.IntToTimeString_Three();
                            cmit = "EzafeKari3";
                        }
                        else
                            if (drpMount.SelectedValue == "4")
                            {

                                this.txtTimeInput.Text = mainEmpSpec.EzafeKari4.IntToTimeString_Three();
                                cmit = "EzafeKari4";
                            }
                            else
                                if (drpMount.SelectedValue == "5")
                                {

                                    this.txtTimeInput.Text = mainEmpSpec.EzafeKari5.IntToTimeString_Three();
                                    cmit = "EzafeKari5";
                                }
                                else
                                    if (drpMount.SelectedValue == "6")
                                    {

                                        this.txtTimeInput.Text = mainEmpSpec.EzafeKari6.IntToTimeString_Three();
                                        cmit = "EzafeKari6";
                                    }
                                    else
                                        if (drpMount.SelectedValue == "7")
                                        {

                                            this.txtTimeInput.Text = mainEmpSpec.EzafeKari7.IntToTimeString_Three();
                                            cmit = "EzafeKari7";
                                        }
                                        else
                                            if (drpMount.SelectedValue == "8")
                                            {

                                                this.txtTimeInput.Text = mainEmpSpec.EzafeKari8.IntToTimeString_Three();
                                                cmit = "EzafeKari8";
                                            }
                                            else
                                                if (drpMount.SelectedValue == "9")
                                                {

                                                    this.txtTimeInput.Text = mainEmpSpec.EzafeKari9.IntToTimeString_Three();
                                                    cmit = "EzafeKari9";
                                                }
                                                else
                                                    if (drpMount.SelectedValue == "10")
                                                    {

                                                        this.txtTimeInput.Text = mainEmpSpec.EzafeKari10.IntToTimeString_Three();
                                                        cmit = "EzafeKari10";
                                                    }
                                                    else
                                                        if (drpMount.SelectedValue == "11")
                                                        {

                                                            this.txtTimeInput.Text = mainEmpSpec.EzafeKari11.IntToTimeString_Three();
                                                            cmit = "EzafeKari11";
                                                        }
                                                        else
                                                            if (drpMount.SelectedValue == "12")
                                                            {

                                                                this.txtTimeInput.Text = mainEmpSpec.EzafeKari12.IntToTimeString_Three();
                                                                cmit = "EzafeKari12";
                                                            }

                // Same total query as in btnEdit_Click. Any change to one copy of the filter or
                // the Time2Min/Min2Time sum needs the same change in the other.
                string sql = string.Format("SELECT dbo.Min2Time(SUM(dbo.Time2Min(es.{0}))) FROM Web_EMP_Espec_Ezafeh es WHERE es.YEAR_={1}", cmit, year_);
                string sectionNO = " and  SEC_No in(" + Session["SectionsNo"].ToString() + ")";
                string dil = " and iscut=0";
                string ismahman = " and IS_MEHMAN=0";
                string emptype = " and EMP_TYPE <> 3";
                sql += sectionNO;
                sql += dil;
                sql += ismahman;
                sql += emptype;
                int count = _stProvider.SumEmp_Spec_Count(sql);

                lblSum.Text = count.IntToTimeString_Three();

                GridView1.DataBind();
            }
            else
            {
                GridView1.DataBind();
            }
        }





        /// <summary>
        /// Does nothing when no employee is selected. Otherwise it validates the minutes, confirms
        /// the employee is in the session's sections for the year, writes the month column, and
        /// clears the selection.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (hdSelectedEmpNo.Value != "0")
            {
                // Minutes are the two characters at index 4 and 5, so the text needs at least six
                // characters. For example, a six-character text whose last two characters are "75"
                // fails the check below, while "30" passes. A shorter text gives "" and fails
                // TryParse.
                string min = txtTimeInput.Text.Length >= 6 ? txtTimeInput.Text.Substring(4, 2) : "";
                int mintCheck;
                if (!int.TryParse(min, out mintCheck) || mintCheck > 59)
                {
                    lblMsg.Text = "لطفا زمان را درست وارد کنید";
                    return;
                }
              

                int year_ = int.Parse(this.drpYear.SelectedValue);
                int empNo = int.Parse(hdSelectedEmpNo.Value);
                // Counts view rows for this year and employee within Session["SectionsNo"]. A
                // count of zero stops the save, so only an employee who belongs to the user's
                // sections can be written.
                string checkQuery = String.Format("SELECT COUNT(*) FROM Web_EMP_Espec_Ezafeh es WHERE es.YEAR_={0} and es.EMP_NO={1} and SEC_No in({2})", year_, empNo, Session["SectionsNo"]);
                if (_stProvider.SumEmp_Spec_Count(checkQuery) == 0)
                {
                    lblMsg.Text = "خطا";
                    return;
                }

                // Loads the Emp_Spec entity that Max_EzEmp_Spec_Update later writes back. Only the
                // month's field is changed on it, and the other months keep their loaded values.
                Core.Emp_Spec mainEmpSpec = this._stProvider.GetMainEmp_Spec_Max_EmpNO_Year(year_, empNo);




                // Maps drpMount "1"–"12" to EzafeKari1–EzafeKari12. With any other value no field
                // changes, but the update still runs.
                if (drpMount.SelectedValue == "1")
                {
                    mainEmpSpec.EzafeKari1 = this.txtTimeInput.TimeToint();
                }
                else
                    if (drpMount.SelectedValue == "2")
                    {
                        mainEmpSpec.EzafeKari2 = this.txtTimeInput.TimeToint();
                    }
                    else
                        if (drpMount.SelectedValue == "3")
                        {
                            mainEmpSpec.EzafeKari3 = this.txtTimeInput.TimeToint();
                        }
                        else
                            if (drpMount.SelectedValue == "4")
                            {
                                mainEmpSpec.EzafeKari4 = this.txtTimeInput.TimeToint();

                            }
                            else
                                if (drpMount.SelectedValue == "5")
                                {
                                    mainEmpSpec.EzafeKari5 = this.txtTimeInput.TimeToint();

                                }
                                else
                                    if (drpMount.SelectedValue == "6")
                                    {
                                        mainEmpSpec.EzafeKari6 = this.txtTimeInput.TimeToint();

                                    }
                                    else
                                        if (drpMount.SelectedValue == "7")
                                        {
                                            mainEmpSpec.EzafeKari7 = this.txtTimeInput.TimeToint();

                                        }
                                        else
                                            if (drpMount.SelectedValue == "8")
                                            {
                                                mainEmpSpec.EzafeKari8 = this.txtTimeInput.TimeToint();

                                            }
                                            else
                                                if (drpMount.SelectedValue == "9")
                                                {
                                                    mainEmpSpec.EzafeKari9 = this.txtTimeInput.TimeToint();

                                                }
                                                else
                                                    if (drpMount.SelectedValue == "10")
                                                    {
                                                        mainEmpSpec.EzafeKari10 = this.txtTimeInput.TimeToint();


                                                    }
                                                    else
                                                        if (drpMount.SelectedValue == "11")
                                                        {
                                                            mainEmpSpec.EzafeKari11 = this.txtTimeInput.TimeToint();

                                                        }
                                                        else
                                                            if (drpMount.SelectedValue == "12")
                                                            {
                                                                mainEmpSpec.EzafeKari12 = this.txtTimeInput.TimeToint();

                                                            }

                // Runs before DataBind so the grid shows the saved value.
                this._stProvider.Max_EzEmp_Spec_Update(mainEmpSpec);

                GridView1.DataBind();
                lblMsg.Text = "عملیات انجام شد";
                trUpdate.Visible = false;
                trUpdate2.Visible = false;
                // Clearing the selection also stops the red highlight on the next bind and makes
                // drpMount changes skip reloading an employee.
                hdSelectedEmpNo.Value = "0";



            }
        }




        /// <summary>
        /// Writes the value in txtTimeInput1 into the selected month's column for every employee
        /// matching the grid filter for the year. Any exception, such as text shorter than six
        /// characters making Substring throw, is caught and shown as a fixed message.
        /// </summary>
        protected void btnSaveAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Same minutes rule as btnSave_Click (index 4–5, at most 59), but without the
                // length guard. Short or non-numeric text throws here and is handled by the catch.
                string min = txtTimeInput1.Text.Substring(4, 2);
                int mintCheck = int.Parse(min);
                if (mintCheck > 59)
                {
                    lblMsg.Text = "لطفا زمان را درست وارد کنید";
                    return;
                }
                // Parsing then printing the year keeps only an integer in the SQL text.
                // Non-numeric input throws before any query is built.
                string year = int.Parse(drpYear.SelectedValue).ToString();
                // TimeToint converts the text box value to the integer stored in the column. Its
                // string form goes straight into the SET clause.
                string amount = this.txtTimeInput1.TimeToint().ToString();
                string cmit = "";
                if (drpMount.SelectedValue == "1")
                {
                    cmit = "EzafeKari1";
                }
                else
                    if (drpMount.SelectedValue == "2")
                    {
                        cmit = "EzafeKari2";
                    }
                    else
                        if (drpMount.SelectedValue == "3")
                        {
                            cmit = "EzafeKari3";
                        }
                        else
                            if (drpMount.SelectedValue == "4")
                            {
                                cmit = "EzafeKari4";

                            }
                            else
                                if (drpMount.SelectedValue == "5")
                                {
                                    cmit = "EzafeKari5";

                                }
                                else
                                    if (drpMount.SelectedValue == "6")
                                    {
                                        cmit = "EzafeKari6";

                                    }
                                    else
                                        if (drpMount.SelectedValue == "7")
                                        {
                                            cmit = "EzafeKari7";

                                        }
                                        else
                                            if (drpMount.SelectedValue == "8")
                                            {
                                                cmit = "EzafeKari8";

                                            }
                                            else
                                                if (drpMount.SelectedValue == "9")
                                                {
                                                    cmit = "EzafeKari9";

                                                }
                                                else
                                                    if (drpMount.SelectedValue == "10")
                                                    {
                                                        cmit = "EzafeKari10";
                                                    }
                                                    else
                                                        if (drpMount.SelectedValue == "11")
                                                        {
                                                            cmit = "EzafeKari11";
                                                        }
                                                        else
                                                            if (drpMount.SelectedValue == "12")
                                                            {
                                                                cmit = "EzafeKari12";
                                                            }

                // The statement updates Emp_Spec rows for the year whose EMP_NO appears in the
                // view under the same section and status conditions as the grid. The closing
                // parenthesis on the last appended part ends the IN subquery opened in the second
                // part.
                string sql = string.Format("UPDATE Emp_Spec SET {0}={1} WHERE YEAR_={2}", cmit, amount, year);
                sql += string.Format(" and EMP_NO in (SELECT EMP_NO FROM Web_EMP_Espec_Ezafeh WHERE YEAR_={0}", year);
                sql += " and  SEC_No in(" + Session["SectionsNo"].ToString() + ")";
                sql += " and iscut=0 and IS_MEHMAN=0 and EMP_TYPE <> 3)";






                // Runs the statement as a single update, so all matching employees get the same
                // value in one call.
                this._stProvider.EmpEspcUpdateAll(sql);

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
        /// Drops the selection and hides the edit rows without saving. It does not rebind, so any
        /// red highlight stays until the next bind.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            hdSelectedEmpNo.Value = "0";
            trUpdate.Visible = false;
            trUpdate2.Visible = false;
            lblMsg.Text = "";
        }

        /// <summary>
        /// For each data row, colours the cell of the selected month yellow, or red for the row of
        /// the selected employee.
        /// </summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {

                int mount = int.Parse(drpMount.SelectedValue);
                // The month column index is the month value plus 2. For example, month "1" gives
                // cell 3 and month "12" gives cell 14, so the grid must keep two cells before the
                // first month column.
                mount = mount + 2;
                e.Row.Cells[mount].BackColor = System.Drawing.Color.Yellow;
                // Emp_No is unboxed as double, so the bound field must be a double or this cast
                // throws. With hdSelectedEmpNo at "0", no row matches unless an employee number is
                // 0.
                if ((double)DataBinder.Eval(e.Row.DataItem, "Emp_No") == double.Parse(hdSelectedEmpNo.Value.ToString()))
                {
                    e.Row.Cells[mount].BackColor = System.Drawing.Color.Red;
                }
            }


        }

        #endregion




    }
}
