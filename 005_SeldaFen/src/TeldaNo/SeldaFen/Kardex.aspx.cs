/*
 * Shows the ledger rows of one employee in a grid, picked by the EmpID query string or by the
 * first/previous/next/last buttons, and lets the user open insert, edit and history pop-ups and
 * delete rows. Each request starts with an access check, and its result is stored in hdAccess. The
 * grid binding reads hdAccess to show or hide the edit and delete links. Hidden fields carry the
 * current employee number, the last remaining-time value and the search/update/delete flags
 * between postbacks. The rows come from ShowKardex, with parameters read from the PARMFILE in
 * Session["ParmFile"] or, if absent, the last stored one.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Core;
using System.Collections.Generic;
using SeldaFen.Class;
using Common;
namespace SeldaFen
{
    public class Kardex : System.Web.UI.Page
    {
        protected Label lblEmpName;
        protected Panel Panel1;
        protected GridView GridView1;
        protected HiddenField hdAccess;
        protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected SeldaFen.UserControls.UcMessageBox Ucmsg;
        protected HiddenField hdSearch;
        protected HiddenField hdDel;
        protected HiddenField hdUpdate;
        protected HiddenField hdRemTime;
        protected HiddenField hdEmp_No;
        protected Button btnInsert;
        protected Button btnSearch;
        protected Button btnLast;
        protected Button btnNext;
        protected Button btnPrev;
        protected Button btnFirst;
        protected Button btnRefresh;

        /// <summary>
        /// One provider instance per page request, used by every handler and by the row binding for
        /// all lookups and writes.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            // FormName must be set before CheckAccess, since the access level is read afterwards
            // from UserAccessLevel.
            CheckUserAccess1.FormName = "acKARDEXMORKHASIESTEHGHAGHIN10";
            CheckUserAccess1.CheckAccess();
            // Level 0 disables inserting and stores "1" in hdAccess, which GridView1_RowDataBound
            // uses to hide the edit and delete links. Any other level stores "2". This runs before
            // any InitForm call below so that rows bound in this request see the current value.
            if (CheckUserAccess1.UserAccessLevel == 0)
            {
                btnInsert.Enabled = false;
                hdAccess.Value = "1";
            }
            else
            {
                btnInsert.Enabled = true;
                hdAccess.Value = "2";
            }

            // The pop-up pages signal back through hdSearch and hdUpdate: a value of "1" rebinds
            // the grid once and is reset to "0".
            if (hdSearch.Value == "1")
            {
                InitForm();
                hdSearch.Value = "0";
            }

            if (hdUpdate.Value == "1")
            {
                // Setting hdDel to "1" makes the next btnDelete_Click only reset the flag instead
                // of deleting, so a delete event arriving with an update refresh is skipped once.
                hdDel.Value = "1";
                InitForm();
                hdUpdate.Value = "0";
            }

            if (!IsPostBack)
            {
                // The employee is accepted only if a search limited to the sections in
                // Session["SectionsNo"] returns exactly one match for the requested number. Zero
                // or several matches fall through to the error message below.
                if (Request.QueryString["EmpID"] != null && _stProvider.SearchEmployee("", "", "", "", 1, "Sec_No in(" + Session["SectionsNo"] + ") and EMP_No=" + double.Parse(Request.QueryString["EmpID"])).Count == 1)
                {
                    hdEmp_No.Value = Request.QueryString["EmpID"];
                    var temp = _stProvider.EMPLOYEE_GetByID(Double.Parse(hdEmp_No.Value));
                    // An inactive employee still gets the ledger shown; only a message is set.
                    if (!temp.SYS_ACTIVE)
                    {
                        Ucmsg.Text = "کاربر غیر فعال";
                    }
                    InitForm();
                    return;
                }
                Ucmsg.Text = "خطا در اجرای برنامه";
            }


        }

        protected void InitFormAll()
        {

            Core.EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(Double.Parse(hdEmp_No.Value));
            lblEmpName.Text = emp.NAME + " " + emp.FAMILY + " [" + emp.EMP_NO.ToString() + "]";
            int S_remTime, T_remTime;
            double _WarehouseyDays = 0, _SetbandyDays = 0;
            List<MyTempKardex> myList = new List<MyTempKardex>();
            // KardexRemTime fills myList through an out parameter. The rows are shown by S_Date,
            // and rows with the same date are ordered by Inc_Typ descending.
            _stProvider.KardexRemTime(emp.EMP_NO, DateTime.Now.Date.AddDays(714), out S_remTime, out T_remTime, false, false, DateTime.Now.Date, false, out myList, ref _WarehouseyDays, ref _SetbandyDays);
            GridView1.DataSource = myList.OrderBy(x => x.S_Date).ThenByDescending(x => x.Inc_Typ);
            GridView1.DataBind();
            if (myList.Count != 0)
            {
                // The Remtime of the last row is passed to the insert pop-up. With no rows it
                // becomes "0".
                hdRemTime.Value = myList.Last().Remtime.ToString();
            }
            else
            {
                hdRemTime.Value = "0";
            }

            btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('KardexInsert.aspx?EmpID={0}&RemTime={1}',600,450);", hdEmp_No.Value, hdRemTime.Value));
            btnSearch.Attributes.Add("Onclick", string.Format("return ShowForm('../SearchEmployee.aspx',550,450);"));

        }

        /// <summary>
        /// Standard rebind used by the page load, refresh, search/update signals and delete. It
        /// loads the employee from hdEmp_No, so hdEmp_No must already hold a number or Double.Parse
        /// throws.
        /// </summary>
        protected void InitForm()
        {

            Core.EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(Double.Parse(hdEmp_No.Value));
            Core.PARMFILE parm;
            // The session copy of PARMFILE is preferred, so the database is read only when the
            // session has none.
            if (Session["ParmFile"] != null)
                parm = (Core.PARMFILE)Session["ParmFile"];
            else
                parm = _stProvider.PARMFILE_GetLast();

            lblEmpName.Text = emp.NAME + " " + emp.FAMILY + " [" + emp.EMP_NO.ToString() + "]";
            List<ShowTempKardex> myList ;
            DateTime now = DateTime.Now;
            // A null ESTEH_SAVE is passed as 0.
            double moosadeh = emp.ESTEH_SAVE == null ? 0 : emp.ESTEH_SAVE.Value;
            myList = _stProvider.ShowKardex(emp.EMP_NO, parm.M_M_DATE.Value, (moosadeh), parm.IS_MOR_DAY.Value);
            GridView1.DataSource = myList;
            GridView1.DataBind();
            TimeSpan timespan = (DateTime.Now - now);
            double timeper = (timespan).TotalMilliseconds;
            if (myList.Count != 0)
            {
                // As in InitFormAll, the remaining time of the last row, or "0" for an empty list,
                // is embedded in the insert pop-up URL.
                hdRemTime.Value = myList.Last().Remtime.ToString();
            }
            else
            {
                hdRemTime.Value = "0";
            }

            btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('KardexInsert.aspx?EmpID={0}&RemTime={1}',600,450);", hdEmp_No.Value, hdRemTime.Value));
            btnSearch.Attributes.Add("Onclick", string.Format("return ShowForm('../SearchEmployee.aspx',600,500);"));
        }

        protected string GetPersianDate(double datetime)
        {
            return csFunctions.GetPersianDatedouble(datetime, true);
        }

        /// <summary>
        /// Used by the grid markup to format a time value. When IS_MOR_DAY is false, the text is
        /// parsed as an integer and converted with IntToTimeString. When it is true, the text is
        /// returned unchanged. Any parse or lookup failure returns "err", for example for an empty
        /// or non-numeric string.
        /// </summary>
        protected string GetTimeFormat(string Time)
        {
            string result;
            try
            {
                Core.PARMFILE parm;
                if (Session["ParmFile"] != null)
                    parm = (Core.PARMFILE)Session["ParmFile"];
                else
                    parm = _stProvider.PARMFILE_GetLast();
                if (!parm.IS_MOR_DAY.Value)
                {
                    int intTime = Int32.Parse(Time);
                    result = intTime.IntToTimeString();
                }
                else
                {
                    result = Time;
                }
            }
            catch
            {
                result = "err";
            }
            return result;
        }

        /// <summary>
        /// Used for a grid cell. For a record with E_DATE 0, it returns one of two labels, chosen
        /// by INC_TYP. Otherwise it formats strTime as a Persian date, with a null strTime treated
        /// as 0. For example, INC_TYP 7 and E_DATE 0 gives the first label, and INC_TYP 3 gives the
        /// second.
        /// </summary>
        protected string GetTimeFormat_IncDec(object strTime, long ID)
        {
            double Time = 0;
            if (strTime != null)
            {
                Time = Double.Parse(strTime.ToString());
            }
            var temp = _stProvider.GetMorMamByRefNum(ID);
            if (temp.E_DATE == 0)
            {
                // A null INC_TYP makes the lifted comparison false, so it gets the second label.
                if (temp.INC_TYP >= 6 && temp.INC_TYP != null)
                {
                    return "افزایش";
                }
                else
                {
                    return "کاهش";
                }
            }
            else
            {
                string result = csFunctions.GetPersianDatedouble(Time, true);
                return result;
            }
        }

        protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Loads the first employee visible to the session user and sections, then binds the grid.
        /// The body is the same as in btnNext_Click, btnPrev_Click and btnLast_Click except for the
        /// provider call that picks the employee. Any exception in the try block, including one
        /// from the provider, is caught and only sets a message.
        /// </summary>
        protected void btnFirst_Click(object sender, EventArgs e)
        {
            try
            {
                Core.PARMFILE parm;
                if (Session["ParmFile"] != null)
                    parm = (Core.PARMFILE)Session["ParmFile"];
                else
                    parm = _stProvider.PARMFILE_GetLast();
                double Emp_No = _stProvider.EMPLOYEE_First(Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                hdEmp_No.Value = Emp_No.ToString();
                Core.EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(Double.Parse(hdEmp_No.Value));
                lblEmpName.Text = emp.NAME + " " + emp.FAMILY + " [" + emp.EMP_NO.ToString() + "]";
                if (!emp.SYS_ACTIVE)
                {
                    Ucmsg.Text = "کاربر غیر فعال";
                }
                // ESTEH_SAVE ?? 0 has the same effect as the null check in InitForm.
                var myList = _stProvider.ShowKardex(emp.EMP_NO, parm.M_M_DATE.Value, emp.ESTEH_SAVE ?? 0, parm.IS_MOR_DAY.Value);
                GridView1.DataSource = myList;
                GridView1.DataBind();

                if (myList.Count != 0)
                {
                    hdRemTime.Value = myList.Last().Remtime.ToString();
                }
                else
                {
                    hdRemTime.Value = "0";
                }

                // These navigation handlers open the insert pop-up at 550x400, while InitForm and
                // InitFormAll use 600x450. The search button's handler is not set here.
                btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('KardexInsert.aspx?EmpID={0}&RemTime={1}',550,400);", hdEmp_No.Value, hdRemTime.Value));
            }
            catch
            {
                Ucmsg.Text = "آخرین نفر";
            }
        }

        protected void btnInsert_Click(object sender, EventArgs e)
        {
        }

        protected void btnNext_Click(object sender, EventArgs e)
        {
            // Next and previous both need a current employee number to step from. An empty hidden
            // field stops with a message before any lookup.
            if (hdEmp_No.Value == "")
            {
                Ucmsg.Text = "بروز خطا در سیستم";
                return;
            }
            try
            {
                Core.PARMFILE parm;
                if (Session["ParmFile"] != null)
                    parm = (Core.PARMFILE)Session["ParmFile"];
                else
                    parm = _stProvider.PARMFILE_GetLast();
                // The next number is looked up relative to the current one, within the same user
                // and section scope as the first/last lookups.
                double Emp_No = _stProvider.EMPLOYEE_GetNextID(Double.Parse(hdEmp_No.Value), Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                hdEmp_No.Value = Emp_No.ToString();
                Core.EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(Double.Parse(hdEmp_No.Value));
                lblEmpName.Text = emp.NAME + " " + emp.FAMILY + " [" + emp.EMP_NO.ToString() + "]";
                if (!emp.SYS_ACTIVE)
                {
                    Ucmsg.Text = "کاربر غیر فعال";
                }
                var myList = _stProvider.ShowKardex(emp.EMP_NO, parm.M_M_DATE.Value, emp.ESTEH_SAVE ?? 0, parm.IS_MOR_DAY.Value);
                GridView1.DataSource = myList;
                GridView1.DataBind();

                if (myList.Count != 0)
                {
                    hdRemTime.Value = myList.Last().Remtime.ToString();
                }
                else
                {
                    hdRemTime.Value = "0";
                }

                btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('KardexInsert.aspx?EmpID={0}&RemTime={1}',550,400);", hdEmp_No.Value, hdRemTime.Value));
            }
            catch
            {
                Ucmsg.Text = "آخرین نفر";
            }
        }

        protected void btnPrev_Click(object sender, EventArgs e)
        {
            if (hdEmp_No.Value == "")
            {
                Ucmsg.Text = "بروز خطا در سیستم";
                return;
            }
            try
            {
                Core.PARMFILE parm;
                if (Session["ParmFile"] != null)
                    parm = (Core.PARMFILE)Session["ParmFile"];
                else
                    parm = _stProvider.PARMFILE_GetLast();
                // A failed step back gets a different message from the one in the next and last
                // handlers.
                double Emp_No = _stProvider.EMPLOYEE_PrevID(Double.Parse(hdEmp_No.Value), Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                hdEmp_No.Value = Emp_No.ToString();
                Core.EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(Double.Parse(hdEmp_No.Value));
                lblEmpName.Text = emp.NAME + " " + emp.FAMILY + " [" + emp.EMP_NO.ToString() + "]";
                if (!emp.SYS_ACTIVE)
                {
                    Ucmsg.Text = "کاربر غیر فعال";
                }
                var myList = _stProvider.ShowKardex(emp.EMP_NO, parm.M_M_DATE.Value, emp.ESTEH_SAVE ?? 0, parm.IS_MOR_DAY.Value);
                GridView1.DataSource = myList;
                GridView1.DataBind();

                if (myList.Count != 0)
                {
                    hdRemTime.Value = myList.Last().Remtime.ToString();
                }
                else
                {
                    hdRemTime.Value = "0";
                }

                btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('KardexInsert.aspx?EmpID={0}&RemTime={1}',550,400);", hdEmp_No.Value, hdRemTime.Value));
            }
            catch
            {
                Ucmsg.Text = "اولین نفر";
            }

        }

        protected void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                Core.PARMFILE parm;
                if (Session["ParmFile"] != null)
                    parm = (Core.PARMFILE)Session["ParmFile"];
                else
                    parm = _stProvider.PARMFILE_GetLast();
                // Same flow as btnFirst_Click, but starting from the last employee in scope.
                double Emp_No = _stProvider.EMPLOYEE_Last(Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                hdEmp_No.Value = Emp_No.ToString();
                Core.EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(Double.Parse(hdEmp_No.Value));
                lblEmpName.Text = emp.NAME + " " + emp.FAMILY + " [" + emp.EMP_NO.ToString() + "]";
                if (!emp.SYS_ACTIVE)
                {
                    Ucmsg.Text = "کاربر غیر فعال";
                }
                var myList = _stProvider.ShowKardex(emp.EMP_NO, parm.M_M_DATE.Value, emp.ESTEH_SAVE ?? 0, parm.IS_MOR_DAY.Value);
                GridView1.DataSource = myList;
                GridView1.DataBind();

                if (myList.Count != 0)
                {
                    hdRemTime.Value = myList.Last().Remtime.ToString();
                }
                else
                {
                    hdRemTime.Value = "0";
                }
                btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('KardexInsert.aspx?EmpID={0}&RemTime={1}',550,400);", hdEmp_No.Value, hdRemTime.Value));
            }
            catch
            {
                Ucmsg.Text = "آخرین نفر";
            }
        }

        /// <summary>
        /// Runs for every row during DataBind. Cells 0, 1 and 2 hold the edit, delete and history
        /// links at Controls[1]. The row's data key is the record reference number, and it is used
        /// to fetch the full record and build the pop-up URLs.
        /// </summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                var btn1 = (LinkButton)e.Row.Cells[2].Controls[1];
                var btn = (LinkButton)e.Row.Cells[0].Controls[1];
                var temp = _stProvider.GetMorMamByRefNum((long)GridView1.DataKeys[e.Row.RowIndex].Value);
                var Dbtn = (LinkButton)e.Row.Cells[1].Controls[1];
                Dbtn.Attributes.Add("onclick", string.Format("if (!confirm('{0}')) return false;",
                    "آیا از حذف رکورد انتخاب شده اطمینان دارید"));
                btn1.Attributes.Add("Onclick", string.Format("return ShowForm('History.aspx?RadefID={0}&EmpID={1}',400,200);", GridView1.DataKeys[e.Row.RowIndex].Value, hdEmp_No.Value));
                // The DataItem is cast to ShowTempKardex, the row type that InitForm and the
                // navigation handlers bind. A negative remaining time colours the whole row red.
                ShowTempKardex myrow = (ShowTempKardex)e.Row.DataItem;
                if (myrow.Remtime.Value < 0)
                {
                    e.Row.ForeColor = System.Drawing.Color.Red;
                }

                // Records with a nonzero E_DATE open the period edit page. All others open the
                // increase/decrease edit page.
                if (temp.E_DATE != 0)
                {
                    btn.Attributes.Add("Onclick", string.Format("return ShowForm('KardexUpdate_Period.aspx?RefID={0}',600,450);", GridView1.DataKeys[e.Row.RowIndex].Value));
                }
                else
                {
                    btn.Attributes.Add("Onclick", string.Format("return ShowForm('KardexUpdate_IncSub.aspx?RefID={0}',600,450);", GridView1.DataKeys[e.Row.RowIndex].Value));
                }
                // Records with INC_TYP exactly 6 keep a visible but disabled edit link.
                if (temp.INC_TYP == 6 && temp.INC_TYP != null)
                {
                    btn.Enabled = false;
                }

                // hdAccess comes from Page_Load: "1" hides edit and delete, and "2" shows them.
                // Any other value leaves them as the template defines.
                if (hdAccess.Value == "1")
                {
                    btn.Visible = false;
                    Dbtn.Visible = false;
                }
                else if (hdAccess.Value == "2")
                {
                    btn.Visible = true;
                    Dbtn.Visible = true;
                }

                Core.PARMFILE parm;
                if (Session["ParmFile"] != null)
                    parm = (Core.PARMFILE)Session["ParmFile"];
                else
                    parm = _stProvider.PARMFILE_GetLast();
                // Cell 8 holds the row date as text split by "/". The third part is compared with
                // the year, and the parts are rejoined in reverse order (d/m/y becomes ymd) for
                // PersianToGregorian.
                DataBoundLiteralControl temp1 = (DataBoundLiteralControl)e.Row.Cells[8].Controls[0];
                string currentdate = temp1.Text;
                string[] strt = temp1.Text.TrimStart().TrimEnd().Split("/");
                string temp2 = strt[2].ToString() + strt[1].ToString() + strt[0].ToString();

                DateTime d = Common.csFunctions.PersianToGregorian(temp2);
                // The edit-age limit is off when InvalidMonthToEdit is 0, and it never applies to
                // the user named "admin" in any letter case.
                if (parm.InvalidMonthToEdit != 0 && Session["UserName"].ToString().ToLower() != "admin")
                {
                    int mor_month = Int16.Parse(strt[1].ToString());
                    int par_year = (int)(_stProvider.PARMFILE_GetLast().CUR_YEAR).Value;
                    DateTime now = DateTime.Now;
                    string nowPersian = csFunctions.GetPersianDate(now);
                    string[] nowSplitted = nowPersian.Split("/");
                    int currentmonthpersian = Int32.Parse(nowSplitted[1].ToString());
                    int currentyearpersian = Int32.Parse(nowSplitted[0].ToString());
                    double diffDays = now.Subtract(d).TotalDays;
                    // Rows dated in an earlier Persian year than the current one lose their edit
                    // and delete links.
                    if (currentyearpersian > Int32.Parse(strt[2]))
                    {
                        e.Row.Cells[0].Controls[1].Visible = false;
                        e.Row.Cells[1].Controls[1].Visible = false;
                    }
                    // A month is counted as 30 days, so InvalidMonthToEdit 2 hides edit and delete
                    // on rows whose Gregorian date is more than 60 days ago.
                    if (diffDays > parm.InvalidMonthToEdit * 30)
                    {
                        e.Row.Cells[0].Controls[1].Visible = false;
                        e.Row.Cells[1].Controls[1].Visible = false;
                    }
                }
            }

        }

        /// <summary>
        /// Deletes the ledger record named by the clicked link's CommandArgument, logs the
        /// deletion, then rebinds. Any exception is caught with nothing shown, and the grid is then
        /// not rebound by this handler.
        /// </summary>
        protected void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a hdDel of "0" deletes. Any other value, such as the "1" set in Page_Load
                // after an update, is reset to "0" and this click deletes nothing.
                if (hdDel.Value == "0")
                {
                    var emp = _stProvider.EMPLOYEE_GetByID(Double.Parse(hdEmp_No.Value));
                    // Records of an inactive employee cannot be deleted; the handler returns
                    // before any lookup or write.
                    if (!emp.SYS_ACTIVE)
                    {
                        Ucmsg.Text = "کاربر غیر فعال";
                        return;
                    }

                    string strMorKhasRefNum = ((LinkButton)sender).CommandArgument.ToString();
                    long lngMorKhasRefNum = long.Parse(strMorKhasRefNum);
                    // The record is read before Mor_Mam_Delete so that its fields are still
                    // available for the log entry.
                    MOR_MAM morTemp = _stProvider.GetMorMamByRefNum(lngMorKhasRefNum);
                    _stProvider.Mor_Mam_Delete(lngMorKhasRefNum);

                    var log = new LogMor_Mam();
                    // The user name comes from the UserSessionEntity kept in Session["USERINFO"].
                    UserSessionEntity uSession = (UserSessionEntity)(Session["USERINFO"]);
                    // The employee number, user name, REQUESTED, TYP and INC_TYP are stored
                    // through ConvertXorToString. Dates, BABAT and the reference number are stored
                    // as they are.
                    log.Emp_No = Core.PelbeLixProperties.ConvertXorToString(morTemp.EMP_NO.ToString());
                    log.UserID = Core.PelbeLixProperties.ConvertXorToString(uSession.UserName.ToString());
                    log.IssueDate = morTemp.ISU_DATE.Value;
                    log.S_Date = (double)morTemp.S_DATE.Value;
                    log.E_Date = (double)morTemp.E_DATE.Value;
                    log.OldIssue = (double)morTemp.ISU_DATE.Value;
                    log.Requested = Core.PelbeLixProperties.ConvertXorToString(morTemp.REQUESTED.ToString());
                    log.Typ = Core.PelbeLixProperties.ConvertXorToString(morTemp.TYP.ToString());
                    log.Inc_Typ = Core.PelbeLixProperties.ConvertXorToString(morTemp.INC_TYP.ToString());
                    // Status 1 is the status value this handler writes on its deletion log
                    // entries.
                    log.Status = 1;
                    log.Babat = morTemp.BABAT;
                    log.RefNumber = lngMorKhasRefNum;
                    log.DateofInsert = DateTime.Now;
                    _stProvider.LogMor_Mam_Insert(log);
                    // The grid is rebound only after both the delete and the log insert have
                    // succeeded.
                    InitForm();
                }
                else
                {
                    hdDel.Value = "0";
                }
            }
            catch
            {
            }

        }

        protected void btnRefresh_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        /// <summary>
        /// Binds the list from KardexRemTime instead of ShowKardex.
        /// </summary>
        protected void btnAll_Click(object sender, EventArgs e)
        {
            InitFormAll();
        }

    }
}
