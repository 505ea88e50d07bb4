/*
 * A page that only the session user "admin" may use. It lets that user choose employees and give
 * them all the same account settings and the same weekly 7×24 grid of hour flags. GridView1 lists
 * employees through its declared data source. GridView2 shows results from a name/number search or
 * from one chosen section, and the two grids are toggled so that only one shows. hdSelectedFields
 * holds a comma-terminated list of employee numbers: rows in that list are rendered unchecked and
 * are skipped when saving. btnOk_Click loads the employee set, drops employees without a user name
 * or listed in the hidden field, then updates each remaining user and inserts its time rows.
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
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Common;
using SeldaFen.Class;

namespace SeldaFen
{
    public class UserChangeGroup : System.Web.UI.Page
    {
        protected Label Label1;
        protected ZalroRio.Web.UI.Controls.DatePicker DateStartDate;
        protected GridView gridViewTimes;
        protected HiddenField hdSelectedFields;
        protected Button btnOk;
        protected Label lblmsg;
        protected Label lblGroup;
        protected DropDownList drpSection;
        protected SeldaFen.UserControls.UCSearch UCSearch1;
        protected GridView GridView1;
        protected GridView GridView2;
        protected ObjectDataSource ObjectDataSource1;
        protected Label lblCount;
        protected Button btnPostback;

        /// <summary>
        /// A single provider instance per page request carries every data call below: sections,
        /// counts, employee searches, user lookups and writes.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();

        /// <summary>
        /// Maps day numbers 1 to 7 to fixed weekday labels. Any other number gives an empty string.
        /// The initial value is always overwritten by the switch. int.Parse throws on non-numeric
        /// or empty input, so the bound value must be a number.
        /// </summary>
        protected string GetPersianWeekDate(string _Day)
        {

            int __Day = int.Parse(_Day);
            string _strDate = "شنبه";
            switch (__Day)
            {

                case 1:
                    _strDate = "شنبه";
                    break;
                case 2:
                    _strDate = "یکشنبه";
                    break;
                case 3:
                    _strDate = "دوشنبه";
                    break;
                case 4:
                    _strDate = "سه شنبه";
                    break;
                case 5:
                    _strDate = "چهاشنبه";
                    break;
                case 6:
                    _strDate = "پنجشنبه";
                    break;
                case 7:
                    _strDate = "جمعه";
                    break;
                default:
                    _strDate = "";
                    break;
            }
            return _strDate;
        }

        /// <summary>
        /// Inverts each of the 24 hour checkboxes in every row rather than setting them, so a mixed
        /// grid stays mixed in reverse. For example, chk1 checked and chk2 unchecked become chk1
        /// unchecked and chk2 checked. Every row must contain chk1 to chk24, or the cast result is
        /// null and the toggle throws.
        /// </summary>
        protected void btnGridAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow _row in gridViewTimes.Rows)
            {
                CheckBox _chk1 = (CheckBox)_row.FindControl("chk1");
                _chk1.Checked = !_chk1.Checked;

                CheckBox _chk2 = (CheckBox)_row.FindControl("chk2");
                _chk2.Checked = !_chk2.Checked;

                CheckBox _chk3 = (CheckBox)_row.FindControl("chk3");
                _chk3.Checked = !_chk3.Checked;

                CheckBox _chk4 = (CheckBox)_row.FindControl("chk4");
                _chk4.Checked = !_chk4.Checked;

                CheckBox _chk5 = (CheckBox)_row.FindControl("chk5");
                _chk5.Checked = !_chk5.Checked;

                CheckBox _chk6 = (CheckBox)_row.FindControl("chk6");
                _chk6.Checked = !_chk6.Checked;

                CheckBox _chk7 = (CheckBox)_row.FindControl("chk7");
                _chk7.Checked = !_chk7.Checked;

                CheckBox _chk8 = (CheckBox)_row.FindControl("chk8");
                _chk8.Checked = !_chk8.Checked;

                CheckBox _chk9 = (CheckBox)_row.FindControl("chk9");
                _chk9.Checked = !_chk9.Checked;

                CheckBox _chk10 = (CheckBox)_row.FindControl("chk10");
                _chk10.Checked = !_chk10.Checked;

                CheckBox _chk11 = (CheckBox)_row.FindControl("chk11");
                _chk11.Checked = !_chk11.Checked;

                CheckBox _chk12 = (CheckBox)_row.FindControl("chk12");
                _chk12.Checked = !_chk12.Checked;

                CheckBox _chk13 = (CheckBox)_row.FindControl("chk13");
                _chk13.Checked = !_chk13.Checked;

                CheckBox _chk14 = (CheckBox)_row.FindControl("chk14");
                _chk14.Checked = !_chk14.Checked;

                CheckBox _chk15 = (CheckBox)_row.FindControl("chk15");
                _chk15.Checked = !_chk15.Checked;

                CheckBox _chk16 = (CheckBox)_row.FindControl("chk16");
                _chk16.Checked = !_chk16.Checked;

                CheckBox _chk17 = (CheckBox)_row.FindControl("chk17");
                _chk17.Checked = !_chk17.Checked;

                CheckBox _chk18 = (CheckBox)_row.FindControl("chk18");
                _chk18.Checked = !_chk18.Checked;

                CheckBox _chk19 = (CheckBox)_row.FindControl("chk19");
                _chk19.Checked = !_chk19.Checked;

                CheckBox _chk20 = (CheckBox)_row.FindControl("chk20");
                _chk20.Checked = !_chk20.Checked;

                CheckBox _chk21 = (CheckBox)_row.FindControl("chk21");
                _chk21.Checked = !_chk21.Checked;

                CheckBox _chk22 = (CheckBox)_row.FindControl("chk22");
                _chk22.Checked = !_chk22.Checked;

                CheckBox _chk23 = (CheckBox)_row.FindControl("chk23");
                _chk23.Checked = !_chk23.Checked;

                CheckBox _chk24 = (CheckBox)_row.FindControl("chk24");
                _chk24.Checked = !_chk24.Checked;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // A missing session value becomes "" so that the check below redirects instead of
            // throwing. ToLower makes the match case-insensitive, so "Admin" also passes.
            string _strUName = Session["UserName"] == null ? "" : Session["UserName"].ToString();
            if (_strUName.ToLower() != "admin")
            {
                // Redirect(url) ends the response, so nothing after it runs for users who are not
                // admin.
                Response.Redirect("AccessDenied.aspx");
            }


            // Binding runs only on first load. Page_Load runs before button handlers, so rebinding
            // on postback would reset the times grid to all-checked before btnOk_Click reads it.
            if (!IsPostBack)
            {

                 
                // The dropdown value is SEC_NO. The other handlers treat a selected value of "-1"
                // as "use the unfiltered GridView1 path".
                drpSection.DataSource =   _stProvider.SECTION_GetAll();
                drpSection.DataTextField = "Title";
                drpSection.DataValueField = "SEC_NO";
                drpSection.DataBind();


                // Counts employees in the session's sections. Session["UserName"] and
                // Session["SectionsNo"] must both be set, or ToString throws.
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0,
                                                      " and (Sys_Active=1 or Sys_Active=0)  ").ToString();

                // The default deactivation date is ten years from now. btnOk_Click copies the
                // picker value into each user's USERS_DEACTIV_DATE.
                DateStartDate.SelectedDateTime = DateTime.Now.AddYears(10);

                // Builds seven rows with every hour allowed, so the grid starts fully checked.
                // USRTime_Day is set here, but btnOk_Click numbers days by row position, so the
                // row order is what counts.
                List<UserTime> _lstTime = new List<UserTime>();
                for (byte i = 1; i <= 7; i++)
                {
                    UserTime _userTime = new UserTime();
                    _userTime.USRTime_Clock1 = true;
                    _userTime.USRTime_Clock2 = true;
                    _userTime.USRTime_Clock3 = true;
                    _userTime.USRTime_Clock4 = true;
                    _userTime.USRTime_Clock5 = true;
                    _userTime.USRTime_Clock6 = true;
                    _userTime.USRTime_Clock7 = true;
                    _userTime.USRTime_Clock8 = true;
                    _userTime.USRTime_Clock9 = true;
                    _userTime.USRTime_Clock10 = true;
                    _userTime.USRTime_Clock11 = true;
                    _userTime.USRTime_Clock12 = true;
                    _userTime.USRTime_Clock13 = true;
                    _userTime.USRTime_Clock14 = true;
                    _userTime.USRTime_Clock15 = true;
                    _userTime.USRTime_Clock16 = true;
                    _userTime.USRTime_Clock17 = true;
                    _userTime.USRTime_Clock18 = true;
                    _userTime.USRTime_Clock19 = true;
                    _userTime.USRTime_Clock20 = true;
                    _userTime.USRTime_Clock21 = true;
                    _userTime.USRTime_Clock22 = true;
                    _userTime.USRTime_Clock23 = true;
                    _userTime.USRTime_Clock24 = true;
                    _userTime.USRTime_Day = i;
                    _lstTime.Add(_userTime);
                }
                gridViewTimes.DataSource = _lstTime;
                gridViewTimes.DataBind();
            }
        }

        

        #region "Event Handlers"

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitializeComponent();
        }

        /// <summary>
        /// Attaches Page_Load and the search user control's search and refresh events at init, so
        /// they are wired before postback events fire.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.UCSearch1.search += new System.EventHandler(this.UserList_SearchClick);
            this.UCSearch1.refresh += new System.EventHandler(this.UserList_RefreshClick);
        }

        /// <summary>
        /// If all four search boxes are empty, shows GridView1 and the overall count. Otherwise it
        /// builds a SQL filter and fills GridView2. Name and family are each expanded by
        /// GetFarsiAlternates. Each alternate becomes a prefix LIKE, and the alternates are OR-ed
        /// inside one parenthesised group that is AND-ed to the base filter. With name alternates a
        /// and b the clause gains " AND ( ... like 'a%' OR ... like 'b%' )". Employee and personnel
        /// numbers go to the provider as separate arguments.
        /// </summary>
        private void UserList_SearchClick(object sender, EventArgs e)
        {
            TextBox txtName = new TextBox();
            txtName = (TextBox)UCSearch1.FindControl("txtName");

            TextBox txtFamily = new TextBox();
            txtFamily = (TextBox)UCSearch1.FindControl("txtFamily");

            TextBox txtPersno = new TextBox();
            txtPersno = (TextBox)UCSearch1.FindControl("txtPersNo");

            TextBox txtEmpno = new TextBox();
            txtEmpno = (TextBox)UCSearch1.FindControl("txtEmpNo");
            if (txtEmpno.Text != "" || txtFamily.Text != "" || txtName.Text != "" || txtPersno.Text != "")
            {
                string[] _strYa;
                string[]  _strYaFT;


                _strYa = new string[] { };
                _strYaFT = new string[] { };

                if (txtName.Text != "")
                {
                    _strYa = txtName.GetFarsiAlternates();
                }

                if (txtFamily.Text != "")
                {
                    _strYaFT = txtFamily.GetFarsiAlternates();
                }

                // The base filter limits results to the session's sections and fixes the
                // Sys_Active, ISCut and IS_MEHMAN conditions. The alternate groups are appended
                // after it.
                string _strWhere = "SEC_No in(" + Session["SectionsNo"].ToString() + ") AND (Sys_Active=1 OR Sys_Active=0 ) AND (ISCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";

                // The group is opened only when alternates exist. The closing parenthesis is added
                // after the last item, so the parentheses stay balanced, and an empty list adds
                // nothing.
                if (_strYa.Count() != 0)
                {
                    _strWhere += " AND ( ";
                }
                int count1 = 0;
                foreach (string item in _strYa)
                {
                    // Single quotes in each alternate are doubled so that the value stays inside
                    // its SQL string literal.
                    _strWhere += "  RTrim(LTrim(isnull(Name,''''))) like '" + item.Replace("'", "''") + "%'";
                    count1 = count1 + 1;

                    if (count1 != _strYa.Count())
                    {
                        _strWhere += " OR";
                    }
                    else
                    {
                        _strWhere += " )";
                    }
                }
                if (_strYaFT.Count() != 0)
                {
                    _strWhere += " AND ( ";
                }
                count1 = 0;
                foreach (string item in _strYaFT)
                {
                    _strWhere += " RTrim(LTrim(isnull(Family,''''))) like '" + item.Replace("'", "''") + "%'";
                    count1 = count1 + 1;

                    if (count1 != _strYaFT.Count())
                    {
                        _strWhere += " OR";
                    }
                    else
                    {
                        _strWhere += " )";
                    }
                }

                // lblCount shows the size of the returned list, not a separate count query.
                List<EMPLOYEE>  _lst = _stProvider.SearchEmployeeFull("", "", txtEmpno.Text, txtPersno.Text, 10000, _strWhere).ToList();

                GridView2.DataSource = _lst;
                GridView2.DataBind();

                GridView2.Visible = true;
                GridView1.Visible = false;
                lblCount.Text = _lst.Count.ToString();
            }
            else
            {
                GridView2.Visible = false;
                GridView1.Visible = true;
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0,
                                                      " and (Sys_Active=1 or Sys_Active=0) ").ToString();
            }
        }

        /// <summary>
        /// Shows GridView1 again without rebinding it. This count call passes 1 as its third
        /// argument, while the other count calls pass 0.
        /// </summary>
        private void UserList_RefreshClick(object sender, EventArgs e)
        {
            GridView1.Visible = true;
            lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 1,
                                                      " and (Sys_Active=1 or Sys_Active=0) ").ToString();
            GridView2.Visible = false;
        }

        #endregion

        /// <summary>
        /// Registers Grid.js as a startup script under the key "Grid". The
        /// IsStartupScriptRegistered check keeps it from being emitted twice for this page type.
        /// </summary>
        internal void LoadJScript()
        {
            ClientScriptManager _cs = this.Page.ClientScript;
            if (!_cs.IsStartupScriptRegistered(this.GetType(), "Grid"))
                _cs.RegisterStartupScript(this.GetType(), "Grid",
                "<script type='text/javascript' src='JavaScript/Forms/Grid.js'></script>");
        }

        protected string GetPersianDate(DateTime datetime)
        {
            return csFunctions.GetPersianDate(datetime);
        }

        /// <summary>
        /// The data key is the employee number. Rows whose number has no user name are disabled,
        /// unchecked and painted red in their first five cells, so they cannot be chosen. Other
        /// rows are unchecked when their number is in hdSelectedFields. The hidden value is
        /// expected to end with a comma, which Substring drops: "12,45," becomes "12,45" and then
        /// ["12","45"]. Items that do not parse are skipped silently by the empty catch.
        /// </summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                int _numEmp_No = int.Parse(GridView1.DataKeys[e.Row.RowIndex].Value.ToString());
                string _strUserName = _stProvider.getUserByEmp_No(_numEmp_No);
                // Controls[1] relies on the template placing the checkbox as the second control in
                // cell 0.
                CheckBox _chkSelected = (CheckBox)e.Row.Cells[0].Controls[1];

                if (_strUserName == "")
                {
                    _chkSelected.Enabled = false;
                    _chkSelected.Checked = false ;
                    e.Row.Cells[0].ForeColor = Color.Red  ;
                    e.Row.Cells[1].ForeColor = Color.Red;
                    e.Row.Cells[2].ForeColor = Color.Red;
                    e.Row.Cells[3].ForeColor = Color.Red;
                    e.Row.Cells[4].ForeColor = Color.Red;
                }
                else
                {
                    string _strSelectedEmpNO = hdSelectedFields.Value;
                    if (_strSelectedEmpNO.Length > 0)
                    {
                        _strSelectedEmpNO = _strSelectedEmpNO.Substring(0, _strSelectedEmpNO.Length - 1);
                        string[] _strArraySelectedEmpNO;
                        _strArraySelectedEmpNO = _strSelectedEmpNO.Split(',');
                        foreach (string _strItem in _strArraySelectedEmpNO)
                        {
                            try
                            {
                                int _intSelectedEmpNO = int.Parse(_strItem);
                                if (_numEmp_No == _intSelectedEmpNO)
                                { _chkSelected.Checked = false; }
                            }
                            catch { }
                        }
                    }

                    // Each click passes the row's employee number to the client function
                    // SelectedCheckBox.
                    _chkSelected.Attributes.Add("OnClick", string.Format("javascript:SelectedCheckBox({0})", GridView1.DataKeys[e.Row.RowIndex].Value));
                }
            }
        }

        /// <summary>
        /// Follows the same rules as GridView1_RowDataBound, but reads its keys from GridView2 for
        /// the search and section results.
        /// </summary>
        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                int _numEmp_No = int.Parse(GridView2.DataKeys[e.Row.RowIndex].Value.ToString());
                string _strUserName = _stProvider.getUserByEmp_No(_numEmp_No);

                CheckBox _chkSelected = (CheckBox)e.Row.Cells[0].Controls[1];
                if (_strUserName == "")
                {
                    _chkSelected.Enabled = false;
                    _chkSelected.Checked = false;
                    e.Row.Cells[0].ForeColor = Color.Red;
                    e.Row.Cells[1].ForeColor = Color.Red;
                    e.Row.Cells[2].ForeColor = Color.Red;
                    e.Row.Cells[3].ForeColor = Color.Red;
                    e.Row.Cells[4].ForeColor = Color.Red;
                }
                else
                {
                    string _strSelectedEmpNO = hdSelectedFields.Value;
                    if (_strSelectedEmpNO.Length > 0)
                    {
                        _strSelectedEmpNO = _strSelectedEmpNO.Substring(0, _strSelectedEmpNO.Length - 1);
                        string[] _strArraySelectedEmpNO;
                        _strArraySelectedEmpNO = _strSelectedEmpNO.Split(',');
                        foreach (string _strItem in _strArraySelectedEmpNO)
                        {
                            try
                            {
                                int _intSelectedEmpNO = int.Parse(_strItem);
                                if (_numEmp_No == _intSelectedEmpNO)
                                { _chkSelected.Checked = false; }
                            }
                            catch { }
                        }
                    }

                    _chkSelected.Attributes.Add("OnClick", string.Format("javascript:SelectedCheckBox({0})", GridView2.DataKeys[e.Row.RowIndex].Value));
                }
            }

        }

        protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebinding GridView1 runs its RowDataBound again, so its checkboxes reflect the current
        /// hdSelectedFields.
        /// </summary>
        protected void btnPostback_Click(object sender, EventArgs e)
        {

            GridView1.DataBind();
            
        }

        /// <summary>
        /// Two lists are loaded by identical, separate calls, so they start as distinct lists in
        /// the same order. _lstEmps is walked while matching items are removed from _lstSelectedEmp
        /// by index. The remaining employees are each updated and given new time rows. lblmsg
        /// reports how many were processed, and the visible grid is refreshed.
        /// </summary>
        protected void btnOk_Click(object sender, EventArgs e)
        {
            lblmsg.Text  = "";
            List<EMPLOYEE> _lstEmps = new List<EMPLOYEE>();
            List<EMPLOYEE> _lstSelectedEmp = new List<EMPLOYEE>();
            // "-1" loads employees from the session's sections. Any other value loads the chosen
            // section through GetSectionLiteral.
            if (drpSection.SelectedValue == "-1")
            {

            string _strFilterData = " and (Sys_Active=1 or Sys_Active=0) ";
            _lstEmps = _stProvider.SelectPageByGroups(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0, _strFilterData);
            _lstSelectedEmp = _stProvider.SelectPageByGroups(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0, _strFilterData);
        }
            else
            {
                string _strWhere = "SEC_No in(" + GetSectionLiteral() + ") AND (Sys_Active=1 OR Sys_Active=0 ) AND (ISCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";
                 _lstEmps = _stProvider.SearchEmployeeFull("", "", "", "", 10000, _strWhere).ToList();

                _lstSelectedEmp = _stProvider.SearchEmployeeFull("", "", "", "", 10000, _strWhere).ToList();
            }


            //remove empploys that is not have user            

            int i = 0;
            // i is the position in _lstSelectedEmp that matches _Emp. It advances only when
            // nothing was removed, because RemoveAt shifts later items down. For example, with
            // [A,B,C] where B has no user: A is kept and i becomes 1, B is removed at 1 and i
            // stays 1, then C now sits at 1, is kept, and i becomes 2.
            foreach (EMPLOYEE _Emp in _lstEmps)
            {

                string _strUserName = _stProvider.getUserByEmp_No(_Emp.EMP_NO);
                if (_strUserName == "")
                {
                    _lstSelectedEmp.RemoveAt(i);
                }
                else
                {

                    //remove empploys selected

                    bool _blnRemoved = false;
                    // Parses the comma-terminated hidden list the same way the RowDataBound
                    // handlers do.
                    string _strSelectedEmpNO = hdSelectedFields.Value;
                    if (_strSelectedEmpNO.Length > 0)
                    {
                        _strSelectedEmpNO = _strSelectedEmpNO.Substring(0, _strSelectedEmpNO.Length - 1);
                        string[] _strArraySelectedEmpNO;
                        _strArraySelectedEmpNO = _strSelectedEmpNO.Split(',');
                        foreach (string _strItem in _strArraySelectedEmpNO)
                        {
                            try
                            {
                                int _intSelectedEmpNO = int.Parse(_strItem);
                                // _blnRemoved keeps a repeated number such as "7,7," from removing
                                // a second, unrelated item at the same index.
                                if (!_blnRemoved && _Emp.EMP_NO == _intSelectedEmpNO)
                                { _lstSelectedEmp.RemoveAt(i); _blnRemoved = true; }
                            }
                            catch { }
                        }
                    }
                    if (!_blnRemoved)
                    {
                        i = i + 1;
                    }
                }

            }

            // i is reused here as the count of processed employees shown in lblmsg.
            i = 0;

            foreach (EMPLOYEE _Emp in _lstSelectedEmp)
            {
                i = i + 1;
                User _objAdmin;
                _objAdmin = _stProvider.Get_UserByID(Session["UserName"].ToString());
                User u = new User();

                // The user ID is the employee number as text. The password is taken from the
                // existing user with that ID, and ?. gives null when no such user is found.
                u.USERS_ID = _Emp.EMP_NO.ToString();
                u.USERS_PASSWORD = _stProvider.Get_UserByID(u.USERS_ID)?.USERS_PASSWORD;
                u.USERS_SecAcTyp = 2;
                u.USERS_Online = false;
                // The session user is recorded as USERS_Father, and the activity date is set to
                // now.
                u.USERS_Father = Session["UserName"].ToString();
                u.USERS_ACTIVITY_DATE = System.DateTime.Now;
                u.USERS_DEACTIV_DATE = DateStartDate.SelectedDateTime.Value;
                u.USERS_OnlySelf = true;
                u.USERS_EmpNo = _Emp.EMP_NO;


                u.WebUse = true;
                u.ST_RECOVER = 0;
                u.END_RECOVER = 0;
                u.Users_Access = "XDSCD";
                u.MorkhasiMamoryat = true;
                u.Karkerd = true;
                u.Automatic_GetIOS = false;
                u.AutoCollect_STime = 0;
                u.AutoCollect_ETime = 0;
                u.AutoCollect_Period = 0;
                // The user record is written before its time rows, and both use the same USERS_ID.
                _stProvider.UserUpdate(u);

               
                


                // Builds one UserTime per grid row, with the day numbered by row position starting
                // at 1. Each of the 24 checkboxes sets the matching clock flag. Every processed
                // user gets the same flags, read from the same grid.
                List<UserTime> _lstUserTimes = new List<UserTime>();
                byte _i = 1;
                foreach (GridViewRow _row in gridViewTimes.Rows)
                {
                    UserTime _UserTime = new UserTime();

                    _UserTime.USRTime_Day = _i;

                    CheckBox _chk1 = (CheckBox)_row.FindControl("chk1");
                    _UserTime.USRTime_Clock1 = _chk1.Checked;

                    CheckBox _chk2 = (CheckBox)_row.FindControl("chk2");
                    _UserTime.USRTime_Clock2 = _chk2.Checked;

                    CheckBox _chk3 = (CheckBox)_row.FindControl("chk3");
                    _UserTime.USRTime_Clock3 = _chk3.Checked;

                    CheckBox _chk4 = (CheckBox)_row.FindControl("chk4");
                    _UserTime.USRTime_Clock4 = _chk4.Checked;

                    CheckBox _chk5 = (CheckBox)_row.FindControl("chk5");
                    _UserTime.USRTime_Clock5 = _chk5.Checked;

                    CheckBox _chk6 = (CheckBox)_row.FindControl("chk6");
                    _UserTime.USRTime_Clock6 = _chk6.Checked;

                    CheckBox _chk7 = (CheckBox)_row.FindControl("chk7");
                    _UserTime.USRTime_Clock7 = _chk7.Checked;

                    CheckBox _chk8 = (CheckBox)_row.FindControl("chk8");
                    _UserTime.USRTime_Clock8 = _chk8.Checked;

                    CheckBox _chk9 = (CheckBox)_row.FindControl("chk9");
                    _UserTime.USRTime_Clock9 = _chk9.Checked;

                    CheckBox _chk10 = (CheckBox)_row.FindControl("chk10");
                    _UserTime.USRTime_Clock10 = _chk10.Checked;

                    CheckBox _chk11 = (CheckBox)_row.FindControl("chk11");
                    _UserTime.USRTime_Clock11 = _chk11.Checked;

                    CheckBox _chk12 = (CheckBox)_row.FindControl("chk12");
                    _UserTime.USRTime_Clock12 = _chk12.Checked;

                    CheckBox _chk13 = (CheckBox)_row.FindControl("chk13");
                    _UserTime.USRTime_Clock13 = _chk13.Checked;

                    CheckBox _chk14 = (CheckBox)_row.FindControl("chk14");
                    _UserTime.USRTime_Clock14 = _chk14.Checked;

                    CheckBox _chk15 = (CheckBox)_row.FindControl("chk15");
                    _UserTime.USRTime_Clock15 = _chk15.Checked;

                    CheckBox _chk16 = (CheckBox)_row.FindControl("chk16");
                    _UserTime.USRTime_Clock16 = _chk16.Checked;

                    CheckBox _chk17 = (CheckBox)_row.FindControl("chk17");
                    _UserTime.USRTime_Clock17 = _chk17.Checked;

                    CheckBox _chk18 = (CheckBox)_row.FindControl("chk18");
                    _UserTime.USRTime_Clock18 = _chk18.Checked;

                    CheckBox _chk19 = (CheckBox)_row.FindControl("chk19");
                    _UserTime.USRTime_Clock19 = _chk19.Checked;

                    CheckBox _chk20 = (CheckBox)_row.FindControl("chk20");
                    _UserTime.USRTime_Clock20 = _chk20.Checked;

                    CheckBox _chk21 = (CheckBox)_row.FindControl("chk21");
                    _UserTime.USRTime_Clock21 = _chk21.Checked;

                    CheckBox _chk22 = (CheckBox)_row.FindControl("chk22");
                    _UserTime.USRTime_Clock22 = _chk22.Checked;

                    CheckBox _chk23 = (CheckBox)_row.FindControl("chk23");
                    _UserTime.USRTime_Clock23 = _chk23.Checked;

                    CheckBox _chk24 = (CheckBox)_row.FindControl("chk24");
                    _UserTime.USRTime_Clock24 = _chk24.Checked;

                    _UserTime.USRTime_User = u.USERS_ID;
                    _lstUserTimes.Add(_UserTime);

                    _i++;
                }
                // Inserts all rows for this user in one call, so there are seven rows when the
                // grid has its initial seven days.
                _stProvider.UserTimeInsert(_lstUserTimes);
            }
            lblmsg.Text = string.Format("تعداد {0} رکورد تغییر یافت", i.ToString());
            // Refreshes whichever grid is showing: GridView1 rebinds from its data source, and the
            // section path reruns the dropdown handler. Its sender and e are unused, so null is
            // passed for both.
            if (drpSection.SelectedValue == "-1")
            {
            GridView1.DataBind() ;
            }
            else
            {
                drpSection_SelectedIndexChanged(null, null);
            }

            

        }

        /// <summary>
        /// Wraps the selected section value as an N'...' literal and doubles any single quotes, so
        /// O'X becomes N'O''X'.
        /// </summary>
        private string GetSectionLiteral()
        {
            return "N'" + drpSection.SelectedValue.Replace("'", "''") + "'";
        }

        /// <summary>
        /// "-1" shows GridView1 without rebinding it. Any other value loads that section's
        /// employees into GridView2 and sets lblCount to the list size.
        /// </summary>
        protected void drpSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (drpSection.SelectedValue != "-1")
            {
            string _strWhere = "SEC_No in(" + GetSectionLiteral() + ") AND (Sys_Active=1 OR Sys_Active=0 ) AND (ISCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";
                List<EMPLOYEE> _lst = _stProvider.SearchEmployeeFull("", "", "","", 10000, _strWhere).ToList();

                GridView2.DataSource = _lst;
                GridView2.DataBind();

                GridView2.Visible = true;
                GridView1.Visible = false;
                lblCount.Text = _lst.Count.ToString();
            }
            else
            {
                GridView1.Visible = true;
               
                    GridView2.Visible = false;
            }
        }
}

}
