/*
 * Shows one employee's duty records in a grid and lets the user move between employees and open
 * insert, update, history and delete actions. Page_Load stores the access level in hdAccess,
 * reacts to the hdSearch and hdUpdate hidden flags, and on first load takes the employee from the
 * EmpID query string. The current employee number lives in the hidden field hdEmp_No, which
 * InitForm and the navigation handlers read to rebind GridView1. GridView1_RowDataBound then wires
 * each row's links and hides edit and delete where the access level or the edit-age rule forbids.
 * hdDlete tells btnDelete_Click whether to delete or only reset the flag after an update refresh.
 */
using System;
using System.Linq;
using Core;
using ConfigurationManager = System.Configuration.ConfigurationManager;
using System.Data;
using SeldaFen.Class;


namespace SeldaFen
{
    public partial class DutyList : System.Web.UI.Page
    {
        /// <summary>
        /// A single provider per page instance; every lookup, list, delete and log insert in the
        /// handlers goes through it.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            // FormName is set before CheckAccess so that the UserAccessLevel read on the next
            // lines belongs to this form.
            CheckUserAccess1.FormName = "acMoshahedeVaEslahN17";
            CheckUserAccess1.CheckAccess();
            ViewType _Access = CheckUserAccess1.UserAccessLevel;
            // The result is kept as 1 for no access or 2 for any other level, so
            // GridView1_RowDataBound can show or hide the row links during binding without
            // repeating the check.
            if (_Access == ViewType.None)
            {
                btnInsert.Enabled = false;
                hdAccess.Value = "1";
            }
            else
            {
                btnInsert.Enabled = true;
                hdAccess.Value = "2";
            }
            // A value of 1 asks for the grid to be reloaded for the employee in hdEmp_No;
            // resetting it to 0 stops later postbacks from rebinding again.
            if (hdSearch.Value == "1")
            {
                InitForm();
                hdSearch.Value = "0";
            }
            // After an update, hdDlete is set to 1 before rebinding, so the next btnDelete_Click
            // only resets it to 0 instead of deleting.
            if (hdUpdate.Value == "1")
            {
                hdDlete.Value = "1";
                InitForm();
                hdUpdate.Value = "0";
            }
            if (!IsPostBack)
            {
                // EmpID is accepted only when the employee search, limited to the session's
                // SectionsNo, returns exactly one match; zero or several matches show the error
                // message instead of loading a grid.
                if (Request.QueryString["EmpID"] != null && _stProvider.SearchEmployee("", "", "", "", 1, "Sec_No in(" + Session["SectionsNo"] + ") and EMP_No=" + double.Parse(Request.QueryString["EmpID"])).Count == 1)
                {
                    this.hdEmp_No.Value = Request.QueryString["EmpID"];
                    EMPLOYEE _employee = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                    InitForm();
                }
                else
                {
                    this.UcMsg.Text = "خطا در اجرای برنامه";
                }
            }
        }
        /// <summary>
        /// Reloads the employee named by hdEmp_No, shows name, family and number in lblEmpName, and
        /// binds the duty list. hdEmp_No must hold a number, or double.Parse throws. An inactive
        /// employee still gets a grid; only a message is added.
        /// </summary>
        protected void InitForm()
        {
            EMPLOYEE _employee = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
            lblEmpName.Text = _employee.NAME + " " + _employee.FAMILY + " [" + _employee.EMP_NO + "]";

            if (_employee.SYS_ACTIVE == false)
            {
                this.UcMsg.Text = "کاربر غیر فعال";
            }
            // The value 3 is passed unchanged, as in every other WebSP_DutyList call on this page,
            // and rows are sorted by S_DATE ascending.
            GridView1.DataSource = _stProvider.WebSP_DutyList(_employee.EMP_NO,3).OrderBy(c => c.S_DATE);
            GridView1.DataBind();

            // The client click returns ShowForm's result, so the browser opens the insert dialog
            // for the employee currently held in hdEmp_No.
            btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('DutyIns.aspx?EmpID={0}',550,450);", this.hdEmp_No.Value));
            btnSearch.Attributes.Add("Onclick", string.Format("return ShowForm('../SearchEmployee.aspx',550,450);"));
        }
        protected string GetPersianDate(double datetime)
        {
            return Common.csFunctions.GetPersianDatedouble(datetime,true);
        }
        /// <summary>
        /// Time must be integer text; int.Parse throws on empty or non-numeric input before
        /// IntToTimeString formats it.
        /// </summary>
        protected string GetTimeFormat(string Time)
        {
            int ShowTime = int.Parse(Time);
            
            return ShowTime.IntToTimeString();
        }
        /// <summary>
        /// Runs one provider lookup per call, so each row that uses it costs one query.
        /// </summary>
        protected string GetTypeTitle(short CardNo)
        {
            CARD _card = _stProvider.GetDutyTypeByCardNo(CardNo, 3);
            return _card.TITLE;
        }
        /// <summary>
        /// Moves to the first employee allowed for the session's UserName and SectionsNo and
        /// repeats InitForm's steps inline. Any failure, including a missing session value, shows
        /// the same message text as btnNext_Click and btnLast_Click.
        /// </summary>
        protected void btnFirst_Click(object sender, EventArgs e)
        {
            try
            {
                double emp_no = _stProvider.EMPLOYEE_First(Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                this.hdEmp_No.Value = emp_no.ToString();

                EMPLOYEE _employee = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                lblEmpName.Text = _employee.NAME + " " + _employee.FAMILY + " [" + _employee.EMP_NO + "]";

                if (_employee.SYS_ACTIVE == false)
                {
                    this.UcMsg.Text = "کاربر غیر فعال";
                }

                GridView1.DataSource = _stProvider.WebSP_DutyList(_employee.EMP_NO, 3).OrderBy(c => c.S_DATE);
                GridView1.DataBind();

                btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('DutyIns.aspx?EmpID={0}',550,450);", this.hdEmp_No.Value));
            }
            catch
            {
                this.UcMsg.Text = "آخرین نفر";
            }
        }
        /// <summary>
        /// An empty hdEmp_No leaves no position to move from, so the handler shows an error and
        /// stops. Otherwise it asks the provider for the id after the current one, within the same
        /// user and section scope.
        /// </summary>
        protected void btnNext_Click(object sender, EventArgs e)
        {
            if (this.hdEmp_No.Value == "")
            {
                this.UcMsg.Text = "بروز خطا در سیستم";
                return;
            }
            try
            {
                double emp_no = _stProvider.EMPLOYEE_GetNextID(double.Parse(this.hdEmp_No.Value), Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                this.hdEmp_No.Value = emp_no.ToString();

                EMPLOYEE _employee = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                lblEmpName.Text = _employee.NAME + " " + _employee.FAMILY + " [" + _employee.EMP_NO + "]";

                if (_employee.SYS_ACTIVE == false)
                {
                    this.UcMsg.Text = "کاربر غیر فعال";
                }

                GridView1.DataSource = _stProvider.WebSP_DutyList(_employee.EMP_NO,3).OrderBy(c => c.S_DATE);
                GridView1.DataBind();

                btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('DutyIns.aspx?EmpID={0}',550,450);", this.hdEmp_No.Value));
            }
            catch
            {
                this.UcMsg.Text = "آخرین نفر";
            }
        }
        /// <summary>
        /// Same flow as btnNext_Click but uses EMPLOYEE_PrevID; its failure message text differs
        /// from the other three navigation handlers.
        /// </summary>
        protected void btnPrev_Click(object sender, EventArgs e)
        {
            if (this.hdEmp_No.Value == "")
            {
                this.UcMsg.Text = "بروز خطا در سیستم";
                return;
            }
            try
            {
                double emp_no = _stProvider.EMPLOYEE_PrevID(double.Parse(this.hdEmp_No.Value), Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                this.hdEmp_No.Value = emp_no.ToString();

                EMPLOYEE _employee = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                lblEmpName.Text = _employee.NAME + " " + _employee.FAMILY + " [" + _employee.EMP_NO + "]";

                if (_employee.SYS_ACTIVE == false)
                {
                    this.UcMsg.Text = "کاربر غیر فعال";
                }

                GridView1.DataSource = _stProvider.WebSP_DutyList(_employee.EMP_NO, 3).OrderBy(c => c.S_DATE);
                GridView1.DataBind();

                btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('DutyIns.aspx?EmpID={0}',550,450);", this.hdEmp_No.Value));
            }
            catch
            {
                this.UcMsg.Text = "اولین نفر";
            }
        }
        /// <summary>
        /// Same flow as btnFirst_Click, but it starts from EMPLOYEE_Last.
        /// </summary>
        protected void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                double emp_no = _stProvider.EMPLOYEE_Last(Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                this.hdEmp_No.Value = emp_no.ToString();

                EMPLOYEE _employee = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                lblEmpName.Text = _employee.NAME + " " + _employee.FAMILY + " [" + _employee.EMP_NO + "]";

                if (_employee.SYS_ACTIVE == false)
                {
                    this.UcMsg.Text = "کاربر غیر فعال";
                }

                GridView1.DataSource = _stProvider.WebSP_DutyList(_employee.EMP_NO, 3).OrderBy(c => c.S_DATE);
                GridView1.DataBind();

                btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('DutyIns.aspx?EmpID={0}',550,450);", this.hdEmp_No.Value));
            }
            catch
            {
                this.UcMsg.Text = "آخرین نفر";
            }
        }

        /// <summary>
        /// Runs for every bound row; only data rows carry the LinkButtons at Controls[1] of cell 0
        /// (update), cell 1 (delete) and cell 2 (history).
        /// </summary>
        protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
        {
            if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
            {
                System.Web.UI.WebControls.LinkButton _link = (System.Web.UI.WebControls.LinkButton)e.Row.Cells[0].Controls[1];
                System.Web.UI.WebControls.LinkButton _history = (System.Web.UI.WebControls.LinkButton)e.Row.Cells[2].Controls[1];

                MOR_MAM _morMam = _stProvider.GetMorMamByRefNum((long)GridView1.DataKeys[e.Row.RowIndex].Value);

                // The row's data key is passed as RadefID together with the current employee to
                // the update and history dialogs.
                _link.Attributes.Add("Onclick", string.Format("return ShowForm('DutyUp.aspx?RadefID={0}&EmpID={1}',550,450);", GridView1.DataKeys[e.Row.RowIndex].Value, this.hdEmp_No.Value));
                _history.Attributes.Add("Onclick", string.Format("return ShowForm('History.aspx?RadefID={0}&EmpID={1}',400,200);", GridView1.DataKeys[e.Row.RowIndex].Value, this.hdEmp_No.Value));

                // A value of 1 hides edit and delete. A value of 2 shows them and adds a browser
                // confirm, so cancelling stops the delete postback.
                if (hdAccess.Value == "1")
                {
                    e.Row.Cells[0].Controls[1].Visible = false;
                    e.Row.Cells[1].Controls[1].Visible = false;
                }
                else if (hdAccess.Value == "2")
                {
                    e.Row.Cells[0].Controls[1].Visible = true;
                    e.Row.Cells[1].Controls[1].Visible = true;

                    System.Web.UI.WebControls.LinkButton _del = (System.Web.UI.WebControls.LinkButton)e.Row.Cells[1].Controls[1];
                    _del.Attributes.Add("onclick", string.Format("if (!confirm('{0}')) return false;", "آیا از حذف رکورد انتخاب شده اطمینان دارید"));
                }
                // Cell 6 holds the date as literal text. It is trimmed, split on '/', and its
                // parts are joined in reverse before conversion; for example, "10/05/1402" becomes
                // "14020510". Text with fewer than three parts makes ssplit[2] throw.
                System.Web.UI.DataBoundLiteralControl dt = (System.Web.UI.DataBoundLiteralControl)e.Row.Cells[6].Controls[0];
                string sstr = dt.Text;
                string[] ssplit = sstr.TrimStart().TrimEnd().Split("/");
                string st_ = ssplit[2].ToString() + ssplit[1].ToString() + ssplit[0].ToString();
                DateTime dt1 = Common.csFunctions.PersianToGregorian(st_);

                PARMFILE par = _stProvider.PARMFILE_GetLast();
                // The age rule applies only when InvalidMonthToEdit is non-zero and the user name
                // is not admin in any letter case; otherwise the visibility set above stays.
                if (par.InvalidMonthToEdit != 0 && Session["UserName"].ToString().ToLower() != "admin")
                {

                    short mhperni = short.Parse(ssplit[1].ToString());
                    short year2 = _stProvider.PARMFILE_GetLast().CUR_YEAR.Value;
                    DateTime dt2 = DateTime.Now;
                    string s = Common.csFunctions.GetPersianDate(dt2);
                    string[] ssplit1 = s.Split("/");
                    int year3 = int.Parse(ssplit1[1].ToString());
                    int mh = int.Parse(ssplit1[0].ToString());
                    // daydiff is the number of days from the row date to now. Below, a row older
                    // than InvalidMonthToEdit times 30 days loses its edit and delete links; for
                    // example, a value of 2 allows 60 days, so a 61-day-old row is locked.
                    double daydiff = dt2.Subtract(dt1).TotalDays;

                    // If the first part of today's Persian date is greater than the last part of
                    // the row's date text, the links are hidden whatever the day count.
                    if (mh > int.Parse (ssplit[2]))
                    {
                        e.Row.Cells[0].Controls[1].Visible = false;
                        e.Row.Cells[1].Controls[1].Visible = false;
                    }
                    else if (daydiff > (par.InvalidMonthToEdit * 30))
                    {
                        e.Row.Cells[0].Controls[1].Visible = false;
                        e.Row.Cells[1].Controls[1].Visible = false;
                    }
              
               }
            }
        }
        protected void btnHistory_Click(object sender, EventArgs e)
        {
            try
            {
                string refn = ((System.Web.UI.WebControls.LinkButton)sender).CommandArgument.ToString();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes only when hdDlete is 0; otherwise it resets the flag to 0 and returns, which
        /// absorbs the click that follows an update refresh. Records of inactive employees are not
        /// deleted.
        /// </summary>
        protected void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (hdDlete.Value == "0")
                {
                    EMPLOYEE _emp = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                    if (_emp.SYS_ACTIVE == false)
                        return;
                    string radifN = ((System.Web.UI.WebControls.LinkButton)sender).CommandArgument.ToString();
                    long RadifN = long.Parse(radifN);
                    // The record is read before Mor_Mam_Delete because the log entry below is
                    // built from its values.
                    MOR_MAM mm = _stProvider.GetMorMamByRefNum(RadifN);
                    _stProvider.Mor_Mam_Delete(RadifN);
                    //Add To history
                    LogMor_Mam newLog = new LogMor_Mam();

                    UserSessionEntity userSession = (UserSessionEntity) Session["USERINFO"];
                    // Employee number, user name, requested flag and type fields pass through
                    // ConvertXorToString, while the dates, Babat and the reference number are
                    // stored as they are.
                    newLog.Emp_No = PelbeLixProperties.ConvertXorToString(mm.EMP_NO.ToString());
                    newLog.UserID = PelbeLixProperties.ConvertXorToString(userSession.UserName.ToString());
                    newLog.IssueDate = mm.ISU_DATE.Value;
                    newLog.S_Date = mm.S_DATE.Value;
                    newLog.E_Date = mm.E_DATE.Value;
                    newLog.OldIssue = mm.ISU_DATE.Value;
                    newLog.Requested = PelbeLixProperties.ConvertXorToString(mm.REQUESTED.ToString());
                    newLog.Typ = PelbeLixProperties.ConvertXorToString(mm.TYP.ToString());
                    newLog.Inc_Typ = PelbeLixProperties.ConvertXorToString(mm.INC_TYP.ToString());
                    newLog.Status = 1;
                    newLog.Babat = mm.BABAT;
                    newLog.RefNumber = RadifN;
                    newLog.DateofInsert = DateTime.Now;
                    _stProvider.LogMor_Mam_Insert(newLog);
                    // Rebinds the grid so the deleted row disappears.
                    InitForm();
                }
                else
                {
                    hdDlete.Value = "0";
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Rebinds the grid for the employee currently in hdEmp_No.
        /// </summary>
        protected void btnRefresh_Click(object sender, EventArgs e)
        {
            InitForm();
        }
        protected void btnInsert_Click(object sender, EventArgs e)
        { 
        
        
        }
    }
}
