/*
 * Lets an admin create user accounts in bulk for employees who have none, and gives each new
 * account the same weekly grid of allowed hours. Page_Load turns away any session whose user is
 * not admin, fills the section list and seeds a seven-row grid of 24 hourly checkboxes, all
 * ticked. The search control and the section dropdown switch the view between GridView1 and
 * GridView2. Each grid's row binding disables employees who already have a user and leaves
 * unticked the numbers held in hdSelectedFields. btnOk_Click reloads the same employee set, drops
 * those two groups, and inserts a User plus one UserTime row per grid row for each remaining
 * employee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SeldaFen.Class;
using ZalroRio.Web.UI;
using System.Security.Cryptography;
using Core;

namespace SeldaFen
{
    public partial class UserDefineGroup : Page
    {
        /// <summary>
        /// One provider serves every data call on this page. The page object is rebuilt on each
        /// request, so a new provider is made each time.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();

        /// <summary>
        /// Maps a day number in text form, 1 to 7, to a Persian weekday name. Day 1 gives the first
        /// name in the switch and day 7 the last. Any other number gives an empty string. Text that
        /// is not a number makes Int32.Parse throw before the switch runs.
        /// </summary>
        protected string GetPersianWeekDate(string _Day)
        {
            int _DayNo = Int32.Parse(_Day);
            // This starting value is always replaced, because every path through the switch
            // assigns RetVal, the default case included.
            string RetVal = "شنبه";

            switch (_DayNo)
            {
                case 1:
                    RetVal = "شنبه";
                    break;
                case 2:
                    RetVal = "یکشنبه";
                    break;
                case 3:
                    RetVal = "دوشنبه";
                    break;
                case 4:
                    RetVal = "سه شنبه";
                    break;
                case 5:
                    RetVal = "چهاشنبه";
                    break;
                case 6:
                    RetVal = "پنجشنبه";
                    break;
                case 7:
                    RetVal = "جمعه";
                    break;
                default:
                    RetVal = "";
                    break;
            }
            return RetVal;
        }

        /// <summary>
        /// Inverts all 24 hour checkboxes in every row rather than setting them all to one state.
        /// On a fully ticked grid, one click clears everything. If some boxes are ticked and some
        /// are not, the click swaps the two groups. Each FindControl id chk1..chk24 must exist in
        /// the row template, or the cast result is null and the toggle throws.
        /// </summary>
        protected void btnGridAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow row in gridViewTimes.Rows)
            {
                CheckBox XxC1 = (CheckBox)row.FindControl("chk1");
                XxC1.Checked = !XxC1.Checked;
                CheckBox XxC2 = (CheckBox)row.FindControl("chk2");
                XxC2.Checked = !XxC2.Checked;
                CheckBox XxC3 = (CheckBox)row.FindControl("chk3");
                XxC3.Checked = !XxC3.Checked;
                CheckBox XxC4 = (CheckBox)row.FindControl("chk4");
                XxC4.Checked = !XxC4.Checked;
                CheckBox XxC5 = (CheckBox)row.FindControl("chk5");
                XxC5.Checked = !XxC5.Checked;
                CheckBox XxC6 = (CheckBox)row.FindControl("chk6");
                XxC6.Checked = !XxC6.Checked;
                CheckBox XxC7 = (CheckBox)row.FindControl("chk7");
                XxC7.Checked = !XxC7.Checked;
                CheckBox XxC8 = (CheckBox)row.FindControl("chk8");
                XxC8.Checked = !XxC8.Checked;
                CheckBox XxC9 = (CheckBox)row.FindControl("chk9");
                XxC9.Checked = !XxC9.Checked;

                CheckBox XxC10 = (CheckBox)row.FindControl("chk10");
                XxC10.Checked = !XxC10.Checked;
                CheckBox XxC11 = (CheckBox)row.FindControl("chk11");
                XxC11.Checked = !XxC11.Checked;
                CheckBox XxC12 = (CheckBox)row.FindControl("chk12");
                XxC12.Checked = !XxC12.Checked;
                CheckBox XxC13 = (CheckBox)row.FindControl("chk13");
                XxC13.Checked = !XxC13.Checked;
                CheckBox XxC14 = (CheckBox)row.FindControl("chk14");
                XxC14.Checked = !XxC14.Checked;
                CheckBox XxC15 = (CheckBox)row.FindControl("chk15");
                XxC15.Checked = !XxC15.Checked;
                CheckBox XxC16 = (CheckBox)row.FindControl("chk16");
                XxC16.Checked = !XxC16.Checked;
                CheckBox XxC17 = (CheckBox)row.FindControl("chk17");
                XxC17.Checked = !XxC17.Checked;

                CheckBox XxC18 = (CheckBox)row.FindControl("chk18");
                XxC18.Checked = !XxC18.Checked;
                CheckBox XxC19 = (CheckBox)row.FindControl("chk19");
                XxC19.Checked = !XxC19.Checked;
                CheckBox XxC20 = (CheckBox)row.FindControl("chk20");
                XxC20.Checked = !XxC20.Checked;
                CheckBox XxC21 = (CheckBox)row.FindControl("chk21");
                XxC21.Checked = !XxC21.Checked;
                CheckBox XxC22 = (CheckBox)row.FindControl("chk22");
                XxC22.Checked = !XxC22.Checked;
                CheckBox XxC23 = (CheckBox)row.FindControl("chk23");
                XxC23.Checked = !XxC23.Checked;
                CheckBox XxC24 = (CheckBox)row.FindControl("chk24");
                XxC24.Checked = !XxC24.Checked;
            }
        }

        /// <summary>
        /// Gates the page to the admin user and builds the initial screen state on the first
        /// request only.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // A missing session entry becomes an empty string. The check below then fails and
            // redirects, so no null reaches ToLower.
            string SessionUserName = Session["UserName"] == null ? "" : Session["UserName"].ToString();

            if (SessionUserName.ToLower() != "admin")
            {
                // Response.Redirect with one argument ends the current response. Nothing below it
                // runs for a user who is not admin.
                Response.Redirect("AccessDenied.aspx");
            }

            // Postbacks skip this block so that ViewState keeps the user's dropdown choice and
            // checkbox edits instead of resetting them.
            if (!IsPostBack)
            {
                drpSection.DataSource = _stProvider.SECTION_GetAll();
                drpSection.DataTextField = "Title";
                drpSection.DataValueField = "SEC_NO";
                drpSection.DataBind();

                // This count uses SectionsNo from the session. It throws if that entry is missing,
                // because only UserName is null-checked above.
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0, " and (Sys_Active=1 or Sys_Active=0)  ").ToString();
            
                // The default deactivation date is ten years from now. btnOk_Click copies the
                // picker value into every new user's USERS_DEACTIV_DATE.
                DateStartDate.SelectedDateTime = DateTime.Now.AddYears(10);

                List<UserTime> _list = new List<UserTime>();
                // Builds seven rows with USRTime_Day set from 1 to 7. A byte counter is enough
                // because it never goes past 8.
                for (byte i = 1; i <= 7; i++)
                {
                    UserTime UserTi = new UserTime();

                    UserTi.USRTime_Clock1 = true;
                    UserTi.USRTime_Clock2 = true;
                    UserTi.USRTime_Clock3 = true;
                    UserTi.USRTime_Clock4 = true;
                    UserTi.USRTime_Clock5 = true;
                    UserTi.USRTime_Clock6 = true;
                    UserTi.USRTime_Clock7 = true;
                    UserTi.USRTime_Clock8 = true;
                    UserTi.USRTime_Clock9 = true;
                    UserTi.USRTime_Clock10 = true;
                    UserTi.USRTime_Clock11 = true;
                    UserTi.USRTime_Clock12 = true;
                    UserTi.USRTime_Clock13 = true;
                    UserTi.USRTime_Clock14 = true;
                    UserTi.USRTime_Clock15 = true;
                    UserTi.USRTime_Clock16 = true;
                    UserTi.USRTime_Clock17 = true;
                    UserTi.USRTime_Clock18 = true;
                    UserTi.USRTime_Clock19 = true;
                    UserTi.USRTime_Clock20 = true;
                    UserTi.USRTime_Clock21 = true;
                    UserTi.USRTime_Clock22 = true;
                    UserTi.USRTime_Clock23 = true;
                    UserTi.USRTime_Clock24 = true;

                    UserTi.USRTime_Day = i;
                    _list.Add(UserTi);
                }

                // The row order bound here is the order btnOk_Click relies on when it numbers days
                // from 1 as it walks gridViewTimes.Rows.
                gridViewTimes.DataSource = _list;
                gridViewTimes.DataBind();
            }
        }
        /// <summary>
        /// Wires the event handlers in Init, so they are attached before the Load and postback
        /// events fire.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitializeComponent();
        }

        /// <summary>
        /// Hooks Page_Load plus the search and refresh events raised by the UCSearch1 user control.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);
            UCSearch1.search += new System.EventHandler(UserList_SearchClick);
            UCSearch1.refresh += new System.EventHandler(UserList_RefreshClick);

        }

        /// <summary>
        /// Filters employees by name, family name, employee number or personnel number, using the
        /// text boxes inside UCSearch1, and shows the result in GridView2. When all four boxes are
        /// empty, it falls back to GridView1 and a group-wide count.
        /// </summary>
        private void UserList_SearchClick(object sender, EventArgs e)
        {
            TextBox _Name = new TextBox();
            _Name = (TextBox)UCSearch1.FindControl("txtName");

            TextBox _Family = new TextBox();
            _Family = (TextBox)UCSearch1.FindControl("txtFamily");

            TextBox _PersNo = new TextBox();
            _PersNo = (TextBox)UCSearch1.FindControl("txtPersNo");

            TextBox _EmpNo = new TextBox();
            _EmpNo = (TextBox)UCSearch1.FindControl("txtEmpNo");



            // Any one non-empty box is enough to run a search. Empty boxes add no condition.
            if ((_EmpNo.Text != "") || (_Family.Text != "") || (_Name.Text != "") || (_PersNo.Text != ""))
            {
                string[] _array = new string[0];

                string[] _array1 = new string[0];

                if (_Name.Text != "")
                {
                    // GetFarsiAlternates returns several spellings of the typed name. Each
                    // spelling becomes its own prefix LIKE test, and the tests are joined with OR.
                    _array = MyExtentions.GetFarsiAlternates(_Name);
                }

                if (_Family.Text != "")
                {
                    _array1 = MyExtentions.GetFarsiAlternates(_Family);
                }

                // The base filter limits results to the session's section numbers, with ISCut=0.
                // The Sys_Active and IS_MEHMAN tests accept both 0 and 1.
                string _SQl = "SEC_No in(" +
                    Session["SectionsNo"].ToString() + ") AND (Sys_Active=1 OR Sys_Active=0 ) AND (ISCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";

                // The opening parenthesis is added only when there are alternates. This keeps the
                // AND group balanced with the closing parenthesis written after the last item.
                if (_array.Count() != 0)
                    _SQl = _SQl + " AND ( ";

                int n = 0;
                foreach (string _name in _array)
                {
                    // Single quotes inside each alternate are doubled so the value stays inside
                    // its SQL string literal. For example, two alternates a and b give AND ( ...
                    // like 'a%' OR ... like 'b%' ).
                    _SQl = _SQl + "  RTrim(LTrim(isnull(Name,''''))) like '" + _name.Replace("'", "''") + "%'";

                    n++;
                    // n counts the items written so far. Every item but the last is followed by
                    // OR, and the last one closes the group.
                    if (n != _array.Count()) { _SQl = _SQl + " OR"; } else { _SQl = _SQl + " )"; }
                }

                if (_array1.Count() != 0)
                    _SQl = _SQl + " AND ( ";

                // n is reset so the family-name group is numbered and closed on its own, exactly
                // like the name group above.
                n = 0;
                foreach (string _name in _array1)
                {
                    _SQl = _SQl + " RTrim(LTrim(isnull(Family,''''))) like '" + _name.Replace("'", "''") + "%'";

                    n++;
                    if (n != _array1.Count()) { _SQl = _SQl + " OR"; } else { _SQl = _SQl + " )"; }
                }

                List<Core.EMPLOYEE> _listEmployee = new List<EMPLOYEE>();

                // The employee and personnel numbers go through their own parameters rather than
                // the SQL text. At most 10000 rows are requested.
                _listEmployee = _stProvider.SearchEmployeeFull("", "", _EmpNo.Text, _PersNo.Text, 10000, _SQl).ToList();

                GridView2.DataSource = _listEmployee;
                GridView2.DataBind();

                GridView2.Visible = true;
                GridView1.Visible = false;

                // The count label shows the rows actually returned, so it reflects the 10000-row
                // limit.
                lblCount.Text = _listEmployee.Count.ToString();
            }
            else
            {
                GridView2.Visible = false;
                GridView1.Visible = true;

                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0, " and (Sys_Active=1 or Sys_Active=0) ").ToString(); 
               
            }
        }

        /// <summary>
        /// Returns to the default GridView1 view and refreshes the count. This call passes 1 as the
        /// third argument, where the other count calls pass 0.
        /// </summary>
        private void UserList_RefreshClick(object sender, System.EventArgs e)
        {
            GridView1.Visible = true;
            lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 1, " and (Sys_Active=1 or Sys_Active=0) ").ToString(); 

            GridView2.Visible = false;    
        }

        #region Client Methods

        /// <summary>
        /// Adds a script tag for Grid.js as a startup script. The "Grid" key check keeps the tag
        /// from being emitted twice on one page render.
        /// </summary>
        internal void LoadJScript()
        {
            ClientScriptManager cs = Page.ClientScript;
            Type cstype = GetType();
            if (!cs.IsStartupScriptRegistered(cstype, "Grid"))
            {
                cs.RegisterStartupScript(cstype, "Grid", "<script type='text/javascript' src='JavaScript/Forms/Grid.js'></script>");
            }
        }
        #endregion

        /// <summary>
        /// Passes through to the shared Persian date formatter so markup binding expressions can
        /// call it.
        /// </summary>
        protected string GetPersianDate(DateTime datetime)
        {
            return Common.csFunctions.GetPersianDate(datetime);
        }

        /// <summary>
        /// For each data row, marks employees that already have a user account and restores the
        /// unticked state of excluded employees. It then wires the checkbox to the client-side
        /// SelectedCheckBox function.
        /// </summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The grid's DataKeys must hold the employee number, because it is parsed as an
                // int here and used in the onclick script below.
                int _EmpNo = Int32.Parse(GridView1.DataKeys[e.Row.RowIndex].Value.ToString());

                string _User = _stProvider.getUserByEmp_No(_EmpNo);
                // Assumes the row's checkbox is the second child control of the first cell. A
                // different template layout would break this cast.
                CheckBox myCheckBox = (CheckBox)e.Row.Cells[0].Controls[1];
                // A non-empty user name means an account already exists. The row is then locked,
                // unticked and shown in red in its first five cells. The early return leaves the
                // checkbox without a click handler.
                if (_User != "")
                {
                    myCheckBox.Enabled = false;
                    myCheckBox.Checked = false;

                    e.Row.Cells[0].ForeColor = System.Drawing.Color.Red;
                    e.Row.Cells[1].ForeColor = System.Drawing.Color.Red;
                    e.Row.Cells[2].ForeColor = System.Drawing.Color.Red;
                    e.Row.Cells[3].ForeColor = System.Drawing.Color.Red;
                    e.Row.Cells[4].ForeColor = System.Drawing.Color.Red;              
                    return;
                }

                // hdSelectedFields holds comma-terminated employee numbers, for example "12,15,".
                // Dropping the final character and splitting gives ["12","15"]. Any row whose
                // number appears in that list is shown unticked.
                string _Selected = hdSelectedFields.Value;
                if (_Selected.Length > 0)
                {
                    _Selected = _Selected.Substring(0, _Selected.Length - 1);
                    string[] _Arr = _Selected.Split(',');
                    foreach (string _str in _Arr)
                    {
                        // An entry that is not a number is skipped silently, so the other entries
                        // are still checked.
                        try
                        {
                            int selected = int.Parse(_str);
                            if (_EmpNo == selected)
                            {
                                myCheckBox.Checked = false;
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                // Clicking calls SelectedCheckBox with this row's employee number. That client
                // function is assumed to maintain hdSelectedFields.
                myCheckBox.Attributes.Add("OnClick", string.Format("javascript:SelectedCheckBox({0})", GridView1.DataKeys[e.Row.RowIndex].Value));


            }

        }

        /// <summary>
        /// Same per-row logic as GridView1_RowDataBound, applied to the search and section results
        /// grid. Changes to one should be mirrored in the other.
        /// </summary>
        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                int _EmpNo = Int32.Parse(GridView2.DataKeys[e.Row.RowIndex].Value.ToString());

                string _User = _stProvider.getUserByEmp_No(_EmpNo);
                CheckBox myCheckBox = (CheckBox)e.Row.Cells[0].Controls[1];
                if (_User != "")
                {
                    myCheckBox.Enabled = false;
                    myCheckBox.Checked = false;

                    e.Row.Cells[0].ForeColor = System.Drawing.Color.Red;
                    e.Row.Cells[1].ForeColor = System.Drawing.Color.Red;
                    e.Row.Cells[2].ForeColor = System.Drawing.Color.Red;
                    e.Row.Cells[3].ForeColor = System.Drawing.Color.Red;
                    e.Row.Cells[4].ForeColor = System.Drawing.Color.Red;
                    return;
                }

                string _Selected = hdSelectedFields.Value;
                if (_Selected.Length > 0)
                {
                    _Selected = _Selected.Substring(0, _Selected.Length - 1);
                    string[] _Arr = _Selected.Split(',');
                    foreach (string _str in _Arr)
                    {
                        try
                        {
                            int selected = int.Parse(_str);
                            if (_EmpNo == selected)
                            {
                                myCheckBox.Checked = false;
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                myCheckBox.Attributes.Add("OnClick", string.Format("javascript:SelectedCheckBox({0})", GridView2.DataKeys[e.Row.RowIndex].Value));


            }
        }

        protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {

        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebinds GridView1 on a postback triggered by btnPostback.
        /// </summary>
        protected void btnPostback_Click(object sender, EventArgs e)
        {
            GridView1.DataBind();
        }

        /// <summary>
        /// Creates a user account for each employee in the current view that has no user yet and is
        /// not listed in hdSelectedFields. Each new account also gets the current hour grid.
        /// </summary>
        protected void btnOk_Click(object sender, EventArgs e)
        {
            lblmsg.Text = "";
            List<EMPLOYEE> _list = new List<EMPLOYEE>();
            List<EMPLOYEE> _copyList = new List<EMPLOYEE>();

            // The value -1 means the group-wide employee list. Any other value is used as a single
            // section number in the SQL filter.
            if (drpSection.SelectedValue == "-1")
            {
                // The same query runs twice so that _copyList is a separate list. Items can then
                // be removed from it while _list is being enumerated.
                _list = _stProvider.SelectPageByGroups(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0, " and (Sys_Active=1 or Sys_Active=0) ");
                _copyList = _stProvider.SelectPageByGroups(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0, " and (Sys_Active=1 or Sys_Active=0) ");
            }
            else 
            {
                string _SQl = "SEC_No in(" +
                        drpSection.SelectedValue.ToString() + ") AND (Sys_Active=1 OR Sys_Active=0 ) AND (ISCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";

                _list = _stProvider.SearchEmployeeFull("", "", "", "", 10000, _SQl).ToList();
                _copyList = _stProvider.SearchEmployeeFull("", "", "", "", 10000, _SQl).ToList();
            }

            // x is the index in _copyList that matches the current _list item. It advances only
            // when nothing is removed, because a removal shifts the next item into slot x. For
            // example, with [A,B,C] and B removed, x stays at 1 and C now sits at index 1.
            int x = 0;
            foreach (EMPLOYEE _empl in _list)
            {
                string _User = _stProvider.getUserByEmp_No(_empl.EMP_NO);
                if (_User != "")
                {
                    _copyList.RemoveAt(x);
                }
                else
                {
                    bool _removed = false;
                    // Uses the same trailing-comma parsing as the row binding. An employee found
                    // in the list is removed once, and break stops further matching.
                    string _Selected = hdSelectedFields.Value;
                    if (_Selected.Length > 0)
                    {
                        _Selected = _Selected.Substring(0, _Selected.Length - 1);
                        string[] _Arr = _Selected.Split(',');
                        foreach (string _str in _Arr)
                        {
                            try
                            {
                                int selected = int.Parse(_str);
                                if (_empl.EMP_NO == selected)
                                {
                                    _copyList.RemoveAt(x);
                                    _removed = true;
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                    if (!_removed)
                        x++;
                }
            }

            // _records counts every employee left in _copyList, including any whose UserInsert
            // returns false.
            int _records = 0;
            foreach (EMPLOYEE _employee in _copyList)
            {
                _records++;
                // The creating user is loaded to supply the USERS_Position prefix. The lookup is
                // repeated for each employee but gives the same user every time.
                User _User = _stProvider.Get_UserByID(Session["UserName"].ToString());

                User newUser = new User();
                // The new login id is the employee number, and the password is derived from that
                // same number through PasswordUtil.EncryptPassword.
                newUser.USERS_ID = _employee.EMP_NO.ToString();
                double pass =(double) _employee.EMP_NO;
                string _password = PasswordUtil.EncryptPassword(pass.ToString(), _employee.EMP_NO.ToString(), 12);
                newUser.USERS_PASSWORD = _password;
                newUser.USERS_SecAcTyp = 2;
                newUser.USERS_Online = false;
                newUser.USERS_Father = Session["UserName"].ToString();
                newUser.USERS_ACTIVITY_DATE = DateTime.Now;
                newUser.USERS_DEACTIV_DATE = DateStartDate.SelectedDateTime.Value;
                newUser.USERS_NAME = "";
                newUser.USERS_VAHED = "";
                newUser.USERS_TEL = "";
                // GetNewCountOfUser supplies the creator's next sequence number. For example,
                // position P and count 7 give USERS_Position "P-7".
                newUser.USERS_Count = _stProvider.GetNewCountOfUser(Session["UserName"].ToString());
                newUser.USERS_Position = _User.USERS_Position + "-" + newUser.USERS_Count.ToString();
                newUser.USERS_OnlySelf = true;
                newUser.USERS_EmpNo = _employee.EMP_NO;
                newUser.WebUse = true;
                
                newUser.ST_RECOVER = 0;
                newUser.END_RECOVER = 0;
                newUser.Users_Access = "XDSCD";
                newUser.MorkhasiMamoryat = true;
                newUser.Karkerd = true;

                newUser.Automatic_GetIOS = false;
                newUser.AutoCollect_STime = 0;
                newUser.AutoCollect_ETime =0;
                newUser.AutoCollect_Period =0; 

                // Hour rows are written only when the user insert succeeds, so a failed insert
                // leaves no UserTime rows behind.
                if (_stProvider.UserInsert(newUser) == true)
                {
                    List<UserTime> _UserTimeList = new List<UserTime>();
                    // Days are numbered 1, 2, ... in grid row order, matching the seven rows built
                    // in Page_Load. Each row copies its 24 checkbox states into the matching
                    // USRTime_Clock fields.
                    byte day = 1;
                    foreach (GridViewRow row in gridViewTimes.Rows)
                    {
                        UserTime UserTi = new UserTime();
                        UserTi.USRTime_Day = day;
                        CheckBox XxC1 = (CheckBox)row.FindControl("chk1");
                        UserTi.USRTime_Clock1 = XxC1.Checked;
                        CheckBox XxC2 = (CheckBox)row.FindControl("chk2");
                        UserTi.USRTime_Clock2 = XxC2.Checked;
                        CheckBox XxC3 = (CheckBox)row.FindControl("chk3");
                        UserTi.USRTime_Clock3 = XxC3.Checked;
                        CheckBox XxC4 = (CheckBox)row.FindControl("chk4");
                        UserTi.USRTime_Clock4 = XxC4.Checked;
                        CheckBox XxC5 = (CheckBox)row.FindControl("chk5");
                        UserTi.USRTime_Clock5 = XxC5.Checked;
                        CheckBox XxC6 = (CheckBox)row.FindControl("chk6");
                        UserTi.USRTime_Clock6 = XxC6.Checked;
                        CheckBox XxC7 = (CheckBox)row.FindControl("chk7");
                        UserTi.USRTime_Clock7 = XxC7.Checked;
                        CheckBox XxC8 = (CheckBox)row.FindControl("chk8");
                        UserTi.USRTime_Clock8 = XxC8.Checked;
                        CheckBox XxC9 = (CheckBox)row.FindControl("chk9");
                        UserTi.USRTime_Clock9 = XxC9.Checked;

                        CheckBox XxC10 = (CheckBox)row.FindControl("chk10");
                        UserTi.USRTime_Clock10 = XxC10.Checked;
                        CheckBox XxC11 = (CheckBox)row.FindControl("chk11");
                        UserTi.USRTime_Clock11 = XxC11.Checked;
                        CheckBox XxC12 = (CheckBox)row.FindControl("chk12");
                        UserTi.USRTime_Clock12 = XxC12.Checked;
                        CheckBox XxC13 = (CheckBox)row.FindControl("chk13");
                        UserTi.USRTime_Clock13 = XxC13.Checked;
                        CheckBox XxC14 = (CheckBox)row.FindControl("chk14");
                        UserTi.USRTime_Clock14 = XxC14.Checked;
                        CheckBox XxC15 = (CheckBox)row.FindControl("chk15");
                        UserTi.USRTime_Clock15 = XxC15.Checked;
                        CheckBox XxC16 = (CheckBox)row.FindControl("chk16");
                        UserTi.USRTime_Clock16 = XxC16.Checked;
                        CheckBox XxC17 = (CheckBox)row.FindControl("chk17");
                        UserTi.USRTime_Clock17 = XxC17.Checked;

                        CheckBox XxC18 = (CheckBox)row.FindControl("chk18");
                        UserTi.USRTime_Clock18 = XxC18.Checked;
                        CheckBox XxC19 = (CheckBox)row.FindControl("chk19");
                        UserTi.USRTime_Clock19 = XxC19.Checked;
                        CheckBox XxC20 = (CheckBox)row.FindControl("chk20");
                        UserTi.USRTime_Clock20 = XxC20.Checked;
                        CheckBox XxC21 = (CheckBox)row.FindControl("chk21");
                        UserTi.USRTime_Clock21 = XxC21.Checked;
                        CheckBox XxC22 = (CheckBox)row.FindControl("chk22");
                        UserTi.USRTime_Clock22 = XxC22.Checked;
                        CheckBox XxC23 = (CheckBox)row.FindControl("chk23");
                        UserTi.USRTime_Clock23 = XxC23.Checked;
                        CheckBox XxC24 = (CheckBox)row.FindControl("chk24");
                        UserTi.USRTime_Clock24 = XxC24.Checked;

                        // Each hour row is linked to the new user through the employee-number id
                        // assigned above.
                        UserTi.USRTime_User = newUser.USERS_ID;

                        _UserTimeList.Add(UserTi);
                        day++;
                    }

                    _stProvider.UserTimeInsert(_UserTimeList);                   
                }
            }

            // The message reports _records, the number of employees processed.
            lblmsg.Text = string.Format("تعداد {0} رکورد جدید ثبت شد",_records.ToString());

            // Refreshes whichever grid is showing. For a section, the selection handler is called
            // directly to rebuild GridView2. Its sender and args are unused, so nulls are passed.
            if (drpSection.SelectedValue == "-1")
            {
                GridView1.DataBind();
            }
            else drpSection_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Shows the active employees of the chosen section in GridView2. Choosing -1 returns to
        /// GridView1 and leaves lblCount unchanged.
        /// </summary>
        protected void drpSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (drpSection.SelectedValue != "-1")
            {
                // The selected value is put straight into the IN list, so it must be a section
                // number such as the SEC_NO values bound in Page_Load.
                string _SQl = "SEC_No in(" +
                    drpSection.SelectedValue.ToString() + ") AND (Sys_Active=1 OR Sys_Active=0 ) AND (ISCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";

                List<Core.EMPLOYEE> _listEmployee = _stProvider.SearchEmployeeFull("", "", "", "", 10000, _SQl).ToList();

                GridView2.DataSource = _listEmployee;
                GridView2.DataBind();

                GridView2.Visible = true;
                GridView1.Visible = false;

                lblCount.Text = _listEmployee.Count.ToString(); 
            }
            else
            {
                GridView1.Visible = true;
                GridView2.Visible = false;
            }
        }
    }
}
