/*
 * Shows the rows returned by WebSP_DutyList (category 5) for one employee in GridView1, sorted by
 * S_DATE, and lets the user step through employees with first, previous, next and last buttons.
 * Hidden fields carry state across postbacks: hdEmp_No holds the current employee number, and
 * hdAccess keeps the access level from Page_Load for RowDataBound to read. hdSearch and hdUpdate
 * are one-shot flags that make Page_Load reload the grid, and hdDel decides whether the next
 * delete click deletes. Page_Load runs before click handlers, so flags it sets are already in
 * place when a handler reads them. A delete reads the row first, deletes it, then writes a log
 * record built from the values it read.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using Common;
using SeldaFen.Class;
using Telerik.Web.UI;

namespace SeldaFen
{
  public partial class MorList : System.Web.UI.Page
  {
    /// <summary>
    /// A new page object, and so a new provider, is created for each request.
    /// </summary>
    private CoreProvider _stProvider = new CoreProvider();

    protected void Page_Load(object sender, EventArgs e)
    {
      // The access check must run before UserAccessLevel is read; ViewData means read-only.
      this.CheckUserAccess1.FormName = "acSayerMorKhasihaN11";
      this.CheckUserAccess1.CheckAccess();
      ViewType _type = this.CheckUserAccess1.UserAccessLevel;

      if (_type == ViewType.ViewData)
      {
        btnInsert.Enabled = false;
        // "1" or "2" here is what RowDataBound later uses to hide or show the edit and delete
        // buttons.
        hdAccess.Value = "1";
      }
      else
      {
        btnInsert.Enabled = true;
        hdAccess.Value = "2";
      }
      
      // The flag is reset to "0" after reloading, so later postbacks don't reload the grid again.
      if (hdSearch.Value == "1")
        {
          InitForm();
          hdSearch.Value = "0";
        }
      if (hdUpdate.Value == "1")
      {
          // Setting hdDel to "1" makes the next btnDelete_Click only reset it to "0" instead of
          // deleting.
          this.hdDel.Value = "1";
          InitForm();
          hdUpdate.Value = "0";
      }
      if (!IsPostBack)
      {
          // The employee is loaded only if a search limited to the session's sections finds
          // exactly one match; double.Parse throws if EmpID is not numeric.
          if (Request.QueryString["EmpID"] != null && _stProvider.SearchEmployee("", "", "", "", 1, "Sec_No in(" + Session["SectionsNo"] + ") and EMP_No=" + double.Parse(Request.QueryString["EmpID"])).Count == 1)
          {
              hdEmp_No.Value = Request.QueryString["EmpID"];
              var emp = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
              // An inactive employee is still loaded; only a message is shown.
              if (!emp.SYS_ACTIVE)
              {
                  Ucmsg.Text = "کاربر غیر فعال";
              }
              InitForm();
          }
          else
              Ucmsg.Text = "خطا در اجرای برنامه";
      }
    }
    protected void InitForm()
    {
        // Requires hdEmp_No to hold a number; an empty value makes double.Parse throw. Each click
        // script returns ShowForm's result to the browser.
        var e = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
        this.lblEmpName.Text = e.NAME + " " + e.FAMILY + " [" + e.EMP_NO.ToString() + "]";
        GridView1.DataSource = _stProvider.WebSP_DutyList(e.EMP_NO, 5).OrderBy(c => c.S_DATE);
        GridView1.DataBind();
        btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('MorInsert.aspx?EmpID={0}&MorInType=2',650,450);", hdEmp_No.Value));
        btnSearch.Attributes.Add("Onclick", string.Format("return ShowForm('../SearchEmployee.aspx',550,450);"));
    }
    protected string GetPersianDate(double datetime)
    {
        return Common.csFunctions.GetPersianDatedouble(datetime, true);
    }
    protected string GetTimeFormat(string Time)
    {
        // int.Parse throws if the value is not an integer.
        int _time = int.Parse(Time);
        return _time.IntToTimeString();
    }
    protected string GetTypeTitle(short CardNo)
    {
        // This makes one provider lookup per call, using the same category 5 as the list.
        var e = _stProvider.GetDutyTypeByCardNo(CardNo, 5);
        return e.TITLE;
    }
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        try
        {
            
            // Any exception, including when there is no employee for the user's sections, falls
            // into the catch and only sets the message.
            var k = _stProvider.EMPLOYEE_First(Session["UserName"].ToString(), Session["SectionsNo"].ToString());
            hdEmp_No.Value = k.ToString();
            var _person = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
            lblEmpName.Text = _person.NAME + " " + _person.FAMILY + " [" + _person.EMP_NO.ToString() + "]";
            if (!_person.SYS_ACTIVE)
            {
                Ucmsg.Text = "کاربر غیر فعال";
            }
            GridView1.DataSource = _stProvider.WebSP_DutyList(_person.EMP_NO, 5).OrderBy(c => c.S_DATE);
            GridView1.DataBind();
            btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('MorInsert.aspx?EmpID={0}&MorInType=2',550,450);", hdEmp_No.Value));
        }
        catch
        {
            Ucmsg.Text = "اولین نفر";
        }
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        // With no current employee there is nothing to step from, so the handler stops here.
        if (hdEmp_No.Value == "")
        {
            Ucmsg.Text = "بروز خطا در سیستم";
            return;
        }
        try
        {
            // Any failure from the lookup or parsing, such as having no next employee, ends in the
            // catch and shows the end-of-list message.
            var k = _stProvider.EMPLOYEE_GetNextID(double.Parse(hdEmp_No.Value), Session["UserName"].ToString(), Session["SectionsNo"].ToString());
            hdEmp_No.Value = k.ToString();
            var _person = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
            lblEmpName.Text = _person.NAME + " " + _person.FAMILY + " [" + _person.EMP_NO.ToString() + "]";
            if (!_person.SYS_ACTIVE)
            {
                Ucmsg.Text = "کاربر غیر فعال";
            }
            GridView1.DataSource = _stProvider.WebSP_DutyList(_person.EMP_NO, 5).OrderBy(c => c.S_DATE);
            GridView1.DataBind();
            btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('MorInsert.aspx?EmpID={0}&MorInType=2',650,450);", hdEmp_No.Value));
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
            // As in btnNext_Click, any exception shows the start-of-list message and leaves the
            // grid as it was.
            var k = _stProvider.EMPLOYEE_PrevID(double.Parse(hdEmp_No.Value), Session["UserName"].ToString(), Session["SectionsNo"].ToString());
            hdEmp_No.Value = k.ToString();
            var _person = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
            lblEmpName.Text = _person.NAME + " " + _person.FAMILY + " [" + _person.EMP_NO.ToString() + "]";
            if (!_person.SYS_ACTIVE)
            {
                Ucmsg.Text = "کاربر غیر فعال";
            }
            GridView1.DataSource = _stProvider.WebSP_DutyList(_person.EMP_NO, 5).OrderBy(c => c.S_DATE);
            GridView1.DataBind();
            btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('MorInsert.aspx?EmpID={0}&MorInType=2',650,450);", hdEmp_No.Value));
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
            // This mirrors btnFirst_Click, but at the other end of the same user and section
            // scope.
            var k = _stProvider.EMPLOYEE_Last(Session["UserName"].ToString(), Session["SectionsNo"].ToString());
            hdEmp_No.Value = k.ToString();
            var _person = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
            lblEmpName.Text = _person.NAME + " " + _person.FAMILY + " [" + _person.EMP_NO.ToString() + "]";
            if (!_person.SYS_ACTIVE)
            {
                Ucmsg.Text = "کاربر غیر فعال";
            }
            GridView1.DataSource = _stProvider.WebSP_DutyList(_person.EMP_NO, 5).OrderBy(c => c.S_DATE);
            GridView1.DataBind();
            btnInsert.Attributes.Add("Onclick", string.Format("return ShowForm('MorInsert.aspx?EmpID={0}&MorInType=2',650,450);", hdEmp_No.Value));
        }
        catch
        {
            Ucmsg.Text = "آخرین نفر";
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // The buttons are found by fixed cell positions: cell 0 is edit, cell 1 is delete, cell 2
        // is more data, each at Controls[1]. Changing the column layout breaks these casts.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            LinkButton _btnShowMoreData = (LinkButton)e.Row.Cells[2].Controls[1];
            LinkButton _btnEdit = (LinkButton)e.Row.Cells[0].Controls[1];
            var m = _stProvider.GetMorMamByRefNum((long)this.GridView1.DataKeys[e.Row.RowIndex].Value);
            // The row's data key, its reference number, is passed to the edit popup together with
            // the current employee.
            _btnEdit.Attributes.Add("Onclick", string.Format("return ShowForm('MorUp.aspx?RadefID={0}&EmpID={1}',650,450);", this.GridView1.DataKeys[e.Row.RowIndex].Value, hdEmp_No.Value));
            LinkButton _btnDelete = (LinkButton)e.Row.Cells[1].Controls[1];
            _btnDelete.Attributes.Add("onclick", string.Format("if (!confirm('{0}')) return false;", "آیا از حذف رکورد انتخاب شده اطمینان دارید"));
            _btnShowMoreData.Attributes.Add("Onclick", string.Format("return ShowForm('History.aspx?RadefID={0}&EmpID={1}',400,200);", this.GridView1.DataKeys[e.Row.RowIndex].Value, hdEmp_No.Value));
            // Access is read from the hidden field because this runs during DataBind, after
            // Page_Load has set it.
            if (hdAccess.Value == "1")
            {
                _btnEdit.Visible = false;
                _btnDelete.Visible = false;
            }
            else if (hdAccess.Value == "2")
            {
                _btnEdit.Visible = true;
                _btnDelete.Visible = true;
            }
            // Cell 6 holds the date as text split by "/". Its parts are joined in reverse order
            // with no separator, e.g. " 15/03/1402 " becomes "14020315" before PersianToGregorian.
            var z = (DataBoundLiteralControl)e.Row.Cells[6].Controls[0];
            string _dates = z.Text;
            string[] s = (_dates.TrimStart().TrimEnd()).Split("/");
            string _year = (s[2].ToString() + s[1].ToString() + s[0].ToString());
            var gd_Date = Common.csFunctions.PersianToGregorian(_year);
            var _cur = _stProvider.PARMFILE_GetLast();
            // The limit is skipped when InvalidMonthToEdit is 0 or the user is admin, in any
            // letter case.
            if (_cur.InvalidMonthToEdit != 0 && Session["UserName"].ToString().ToLower() != "admin")
            {
                short ni = short.Parse(s[1].ToString());
                short _currentYear = _stProvider.PARMFILE_GetLast().CUR_YEAR.Value;
                DateTime curDate = DateTime.Now;
                string _curYear = Common.csFunctions.GetPersianDate(curDate);
                string[] p = (_curYear.Split("/"));
                int _mm = int.Parse(p[1].ToString());
                int _dd = int.Parse(p[0].ToString());
                // This is the number of days from the row's date until now. With
                // InvalidMonthToEdit = 2, rows older than 60 days lose their edit and delete
                // buttons.
                double _due = (curDate.Subtract(gd_Date)).TotalDays; // due date for clear
                if (_dd > int.Parse(s[2]))
                {
                    e.Row.Cells[0].Controls[1].Visible = false;
                    e.Row.Cells[1].Controls[1].Visible = false;
                }
                if (_due > ((_cur.InvalidMonthToEdit * 30)))
                {
                    e.Row.Cells[0].Controls[1].Visible = false;
                    e.Row.Cells[1].Controls[1].Visible = false;
                }
            }
        }
    }
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            // When hdDel is not "0", this click only clears the flag that Page_Load set after an
            // update.
            if (hdDel.Value == "0")
            {
                
                var _emp_id = double.Parse(hdEmp_No.Value);
                var f = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                if (!f.SYS_ACTIVE)
                {
                    Ucmsg.Text = "کاربر غیر فعال";
                    return;
                }
                // The delete button's CommandArgument holds the row's reference number.
                string _id = ((LinkButton)sender).CommandArgument.ToString();
                long _idMoor = long.Parse(_id);
                // The row is read before deleting so that its values are still available for the
                // log afterwards.
                var ms = _stProvider.GetMorMamByRefNum(_idMoor);

                _stProvider.Mor_Mam_Delete(_idMoor);


                LogMor_Mam ms0 = new LogMor_Mam();
                UserSessionEntity info = (UserSessionEntity)Session["USERINFO"];
                ms0.Emp_No = PelbeLixProperties.ConvertXorToString(ms.EMP_NO.ToString());
                ms0.UserID = PelbeLixProperties.ConvertXorToString(info.UserName.ToString());
                ms0.IssueDate = ms.ISU_DATE.Value;
                ms0.S_Date = ms.S_DATE.Value;
                ms0.E_Date = ms.E_DATE.Value;
                ms0.OldIssue = ms.ISU_DATE.Value;
                ms0.Requested = PelbeLixProperties.ConvertXorToString(ms.REQUESTED.ToString());
                ms0.Typ = PelbeLixProperties.ConvertXorToString(ms.TYP.ToString());
                ms0.Inc_Typ = PelbeLixProperties.ConvertXorToString(ms.INC_TYP.ToString());
                // A log Status of 2 marks this entry as coming from a delete; OldIssue repeats the
                // issue date.
                ms0.Status = 2;
                ms0.Babat = ms.BABAT;
                ms0.RefNumber = _idMoor;
                ms0.DateofInsert = System.DateTime.Now;
                _stProvider.LogMor_Mam_Insert(ms0);
                
                // All exceptions are swallowed. If the delete or the log insert fails, no message
                // is shown and the grid is not reloaded.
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

    protected void btnInsert_Click(object sender, EventArgs e)
    {

    }
  }
}
