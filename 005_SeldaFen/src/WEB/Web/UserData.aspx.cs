/*
 * Builds and saves one user account. On first load it fills a section checklist, keeping only the
 * section numbers listed in the session, and then follows one of three paths. If the UserID query
 * string names an existing user, that user's data is loaded. The name "admin" gets a locked view
 * with every hour allowed. With no UserID, new-user defaults are filled in. A week grid of 7 rows
 * with 24 hour checkboxes each holds allowed hours, and two radio buttons choose between self-only
 * access and a set of sections. btnOk_Click checks the form, then updates or inserts the user, the
 * hour rows and the section list through the shared CoreProvider. The section list is stored as
 * "3;7;" and read back by turning the semicolons into commas.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using SeldaFen.Class;
using Core;

namespace SeldaFen
{
    public partial class UserData : System.Web.UI.Page
    {
        /// <summary>
        /// Data access for every handler goes through this one provider. ASP.NET builds a new page
        /// object for each request, so each request gets its own provider.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Runs on every request. Only the hidden search flag is handled on postbacks; everything
        /// else fills the form on the first load only.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // This check sits outside the IsPostBack test, so it also runs on postbacks. Setting
            // the flag back to "0" means InitForm runs once each time the flag is set to "1".
            if (hdSearch.Value == "1")
            {
                InitForm();
                hdSearch.Value = "0";
            }
            if (!IsPostBack)
            {
                // SectionsNo must be in the session as a comma-separated list of numbers, e.g.
                // "3,7" gives {3, 7}. If the key is missing, ToString throws
                // NullReferenceException. An empty or non-numeric piece makes double.Parse throw
                // FormatException.
                var No = Session["SectionsNo"].ToString();
                var split = No.Split(',');
                List<double> enableedNo = new List<double>();
                foreach (var item in split)
                {
                    enableedNo.Add(double.Parse(item));
                }
                var data = _stProvider.GetAllSections();
                // Only sections whose SEC_NO appears in the session list are offered. Items are
                // matched by double equality, and their values become SEC_NO as text, which the
                // selection matching further down depends on.
                var finalData = data.Where(c => enableedNo.Contains(c.SEC_NO)).ToList();
                chkSections.DataSource = finalData;
                chkSections.DataTextField = "TITLE";
                chkSections.DataValueField = "SEC_NO";
                chkSections.DataBind();
                // The client click returns ShowForm's result, so a false result from the script
                // stops the button's postback.
                btnSearch.Attributes.Add("Onclick", String.Format("return ShowForm('../SearchEmployee.aspx',550,450);"));
                // There are three cases: a named user other than admin is edited, admin is shown
                // locked, and an empty or missing UserID starts a new user.
                if (!string.IsNullOrEmpty(Request.QueryString["UserID"]))
                {
                    // The admin name is compared without regard to case, so "Admin" and "ADMIN"
                    // also take the locked branch.
                    if (Request.QueryString["UserID"].ToLower() != "admin")
                    {
                        var usrID = Request.QueryString["UserID"];
                        if (usrID != "")
                        {
                            // The user id cannot be edited here. On save, the stored USERS_ID
                            // (trimmed) is the key passed to EncryptPassword when a new password
                            // is typed.
                            txtUserID.Enabled = false;
                            User buserinfo = _stProvider.Get_UserByID(usrID);
                            if (buserinfo != null)
                            {
                                txtUserID.Text = buserinfo.USERS_ID;
                                // This placeholder is not a password. btnOk_Click re-encrypts the
                                // password only when the box no longer holds exactly "*****".
                                txtPass.Text = "*****";
                                // USERS_EmpNo is read with .Value, so a user with no employee
                                // number makes this line throw InvalidOperationException.
                                EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(buserinfo.USERS_EmpNo.Value);
                                if (emp != null)
                                {
                                    // The hidden field carries the employee number across
                                    // postbacks. btnOk_Click refuses to save while it is empty or
                                    // "0", and InitForm looks the employee up from it.
                                    hdEmp_No.Value = emp.EMP_NO.ToString();
                                    lblEmpName.Text = emp.NAME + " " + emp.FAMILY + " [" + emp.EMP_NO + "]";
                                    txtEmpNo.Text = emp.EMP_NO.ToString();
                                    // SEC_NO is also read with .Value, so an employee without a
                                    // section throws here. If the section is not found, txtSection
                                    // is left as it was.
                                    SECTION sec = _stProvider.GetSECTIONSData(emp.SEC_NO.Value);
                                    if (sec != null)
                                    {
                                        txtSection.Text = sec.TITLE;
                                    }
                                }
                                else
                                {
                                    // No employee was found for the stored number. A fixed label
                                    // is shown, and hdEmp_No, txtEmpNo and txtSection are not
                                    // filled.
                                    lblEmpName.Text = "نامشخص";
                                }
                                txtTel.Text = buserinfo.USERS_TEL;
                                DateStart.SelectedDateTime = buserinfo.USERS_ACTIVITY_DATE;
                                DateEnd.SelectedDateTime = buserinfo.USERS_DEACTIV_DATE;
                                // The result is added to below, so it is a collection that
                                // supports Add. The Count() check decides whether stored rows
                                // exist.
                                var userTimes = _stProvider.GetUserTimeByUserName(usrID);
                                // With no stored hour rows, seven rows with all hours off are
                                // built so the grid still shows a full week. Nothing is saved
                                // until OK is pressed.
                                if (userTimes.Count() == 0)
                                {
                                    for (byte i = 1; i <= 7; i++)
                                    {
                                        UserTime UT = new UserTime();
                                        UT.USRTime_Clock1 = false;
                                        UT.USRTime_Clock2 = false;
                                        UT.USRTime_Clock3 = false;
                                        UT.USRTime_Clock4 = false;
                                        UT.USRTime_Clock5 = false;
                                        UT.USRTime_Clock6 = false;
                                        UT.USRTime_Clock7 = false;
                                        UT.USRTime_Clock8 = false;
                                        UT.USRTime_Clock9 = false;
                                        UT.USRTime_Clock10 = false;
                                        UT.USRTime_Clock11 = false;
                                        UT.USRTime_Clock12 = false;
                                        UT.USRTime_Clock13 = false;
                                        UT.USRTime_Clock14 = false;
                                        UT.USRTime_Clock15 = false;
                                        UT.USRTime_Clock16 = false;
                                        UT.USRTime_Clock17 = false;
                                        UT.USRTime_Clock18 = false;
                                        UT.USRTime_Clock19 = false;
                                        UT.USRTime_Clock20 = false;
                                        UT.USRTime_Clock21 = false;
                                        UT.USRTime_Clock22 = false;
                                        UT.USRTime_Clock23 = false;
                                        UT.USRTime_Clock24 = false;
                                        // Days are numbered 1 to 7, the same range
                                        // GetPersianWeekDate turns into weekday names.
                                        UT.USRTime_Day = i;
                                        userTimes.Add(UT);
                                    }
                                }
                                gridViewTimes.DataSource = userTimes;
                                gridViewTimes.DataBind();
                                // Only a value of exactly true selects self-only mode. Any other
                                // value falls to the sections branch.
                                if (buserinfo.USERS_OnlySelf == true)
                                {
                                    pnlChk.Enabled = false;
                                    rdSelf.Checked = true;
                                    pnlGozarsh.Visible = true;
                                    // The two report options are shown and restored only in
                                    // self-only mode, because pnlGozarsh is hidden in the other
                                    // branch.
                                    chkKarkerd.Checked = buserinfo.Karkerd;
                                    chkMorakhasiMamoriat.Checked = buserinfo.MorkhasiMamoryat;
                                }
                                else
                                {
                                    rdSections.Checked = true;
                                    pnlChk.Enabled = true;
                                    pnlGozarsh.Visible = false;
                                }
                                // rdSections is checked only in the else branch above, so this
                                // block runs exactly when USERS_OnlySelf is not true.
                                if (rdSections.Checked)
                                {
                                    // The group record holds the user's stored section list in
                                    // USRGRPS_DESCR. With no record, or a null description, no
                                    // item gets selected.
                                    var grp = _stProvider.USRGRP_GetByUserName(buserinfo.USERS_ID);
                                    string array = "";
                                    if (grp != null && grp.USRGRPS_DESCR != null)
                                    {
                                        // When encrypting the stored description with the fixed
                                        // key and length shown gives back the stored USRGRPS_User
                                        // value, every section from GetAllSections is selected
                                        // instead of the stored list.
                                        if (PasswordUtil.EncryptPassword(grp.USRGRPS_DESCR, "safa", 20) == grp.USRGRPS_User)
                                        {
                                            array = GetAllSections();
                                        }
                                        else
                                        {
                                            // Turns the stored form into a plain list, e.g. "3;7;"
                                            // becomes "3,7," and then "3,7". A description with no
                                            // semicolon (such as "") gives LastIndexOf -1, and
                                            // Remove then throws ArgumentOutOfRangeException.
                                            var temp = grp.USRGRPS_DESCR.Replace(";", ",");
                                            array = temp.Remove(temp.LastIndexOf(','));
                                        }
                                    }
                                    else
                                    {
                                        array = "";
                                    }
                                    // An empty list leaves every checklist item as it was bound,
                                    // which means none is selected.
                                    if (array != "")
                                    {
                                        var arr = array.Split(',');
                                        foreach (ListItem item in chkSections.Items)
                                        {
                                            // The match is on exact text, so the stored numbers
                                            // must be written the same way as the item values,
                                            // e.g. "3" matches "3" but not "3.0". A stored section
                                            // missing from the filtered checklist is simply
                                            // ignored.
                                            var idd = arr.Where(c => c.ToString() == item.Value.ToString()).FirstOrDefault();
                                            if (idd != null)
                                            {
                                                item.Selected = true;
                                            }
                                            else
                                            {
                                                item.Selected = false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Locked view for admin. Everything that could change the account is
                        // disabled, and the user id is fixed to "admin".
                        pnlChk.Enabled = false;
                        pnlGozarsh.Enabled = false;
                        txtUserID.Enabled = false;
                        txtTel.Enabled = false;
                        btnSearch.Enabled = false;
                        DateStart.Enabled = false;
                        DateEnd.Enabled = false;
                        txtUserID.Text = "admin";
                        // Every hour of all seven days is set on, and the grid is disabled below,
                        // so admin's hours are shown but cannot be edited.
                        List<UserTime> userTimes = new List<UserTime>();
                        for (byte i = 1; i <= 7; i++)
                        {
                            UserTime UT = new UserTime();
                            UT.USRTime_Clock1 = true;
                            UT.USRTime_Clock2 = true;
                            UT.USRTime_Clock3 = true;
                            UT.USRTime_Clock4 = true;
                            UT.USRTime_Clock5 = true;
                            UT.USRTime_Clock6 = true;
                            UT.USRTime_Clock7 = true;
                            UT.USRTime_Clock8 = true;
                            UT.USRTime_Clock9 = true;
                            UT.USRTime_Clock10 = true;
                            UT.USRTime_Clock11 = true;
                            UT.USRTime_Clock12 = true;
                            UT.USRTime_Clock13 = true;
                            UT.USRTime_Clock14 = true;
                            UT.USRTime_Clock15 = true;
                            UT.USRTime_Clock16 = true;
                            UT.USRTime_Clock17 = true;
                            UT.USRTime_Clock18 = true;
                            UT.USRTime_Clock19 = true;
                            UT.USRTime_Clock20 = true;
                            UT.USRTime_Clock21 = true;
                            UT.USRTime_Clock22 = true;
                            UT.USRTime_Clock23 = true;
                            UT.USRTime_Clock24 = true;
                            UT.USRTime_Day = i;
                            userTimes.Add(UT);
                        }
                        gridViewTimes.DataSource = userTimes;
                        gridViewTimes.DataBind();
                        gridViewTimes.Enabled = false;
                        return;
                    }
                }
                else
                {
                    // Defaults for a new user. Every hour of every day is allowed until the user
                    // clears boxes in the grid.
                    List<UserTime> userTimes = new List<UserTime>();
                    for (byte i = 1; i <= 7; i++)
                    {
                        UserTime UT = new UserTime();
                        UT.USRTime_Clock1 = true;
                        UT.USRTime_Clock2 = true;
                        UT.USRTime_Clock3 = true;
                        UT.USRTime_Clock4 = true;
                        UT.USRTime_Clock5 = true;
                        UT.USRTime_Clock6 = true;
                        UT.USRTime_Clock7 = true;
                        UT.USRTime_Clock8 = true;
                        UT.USRTime_Clock9 = true;
                        UT.USRTime_Clock10 = true;
                        UT.USRTime_Clock11 = true;
                        UT.USRTime_Clock12 = true;
                        UT.USRTime_Clock13 = true;
                        UT.USRTime_Clock14 = true;
                        UT.USRTime_Clock15 = true;
                        UT.USRTime_Clock16 = true;
                        UT.USRTime_Clock17 = true;
                        UT.USRTime_Clock18 = true;
                        UT.USRTime_Clock19 = true;
                        UT.USRTime_Clock20 = true;
                        UT.USRTime_Clock21 = true;
                        UT.USRTime_Clock22 = true;
                        UT.USRTime_Clock23 = true;
                        UT.USRTime_Clock24 = true;
                        UT.USRTime_Day = i;
                        userTimes.Add(UT);
                    }
                    // The account is valid for one year by default, e.g. a start on 10 March gives
                    // an end on 10 March of the next year.
                    DateStart.SelectedDateTime = DateTime.Now;
                    DateEnd.SelectedDateTime = DateTime.Now.AddYears(1);
                    gridViewTimes.DataSource = userTimes;
                    gridViewTimes.DataBind();
                    // A new user starts in self-only mode with both report options on. The
                    // checklist is disabled until the sections radio button is chosen.
                    rdSelf.Checked = true;
                    pnlGozarsh.Visible = true;
                    chkKarkerd.Checked = true;
                    chkMorakhasiMamoriat.Checked = true;
                    chkSections.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Refreshes the employee details from hdEmp_No after a search. OK is enabled first and
        /// disabled only when the number is not found. An inactive employee gets a message but
        /// keeps OK enabled and the previous name. An empty field changes nothing, and a
        /// non-numeric value makes double.Parse throw.
        /// </summary>
        private void InitForm()
        {
            btnOk.Enabled = true;
            if (hdEmp_No.Value != "")
            {
                // The hidden field is parsed as a double, the same type used for EMPLOYEE_GetByID
                // in Page_Load.
                EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                if (emp == null)
                {
                    lblMessage.Text = "شماره پیدا نشد";
                    lblEmpName.Text = "";
                    lblEmpName.Text = "";
                    btnOk.Enabled = false;
                    return;
                }
                // An inactive employee stops the refresh before the name, number and section are
                // copied, so the fields still show the earlier employee.
                if (emp.SYS_ACTIVE == false)
                {
                    lblMessage.Text = "این کاربر غیر فعال است";
                    return;
                }
                lblMessage.Text = "";
                lblEmpName.Text = emp.NAME + " " + emp.FAMILY + " [" + emp.EMP_NO + "]";
                txtEmpNo.Text = emp.EMP_NO.ToString();
                // SEC_NO is read with .Value, so an employee with no section throws here, as it
                // does in Page_Load.
                SECTION sec = _stProvider.GetSECTIONSData(emp.SEC_NO.Value);
                if (sec != null)
                {
                    txtSection.Text = sec.TITLE;
                }
            }
        }
        /// <summary>
        /// Only enables or disables the checklist. rdSelf_CheckedChanged1 is the variant that also
        /// switches panels, buttons and selections.
        /// </summary>
        protected void rdSelf_CheckedChanged(object sender, EventArgs e)
        {
            chkSections.Enabled = false;
        }

        protected void rdSections_CheckedChanged(object sender, EventArgs e)
        {
            chkSections.Enabled = true;
        }

        /// <summary>
        /// Selects every section in the checklist. btnAll_Click1 below does the same.
        /// </summary>
        protected void btnAll_Click(object sender, EventArgs e)
        {
            foreach (ListItem item in chkSections.Items)
            {
                item.Selected = true;
            }
        }

        /// <summary>
        /// Clears every section. Saving in sections mode then fails the at-least-one check in
        /// btnOk_Click.
        /// </summary>
        protected void btnNothing_Click(object sender, EventArgs e)
        {
            foreach (ListItem item in chkSections.Items)
            {
                item.Selected = false;
            }
        }

        /// <summary>
        /// Inverts each item, e.g. with sections 1 and 3 of 1–4 selected, 2 and 4 end up selected.
        /// </summary>
        protected void btnReverse_Click(object sender, EventArgs e)
        {
            foreach (ListItem item in chkSections.Items)
            {
                item.Selected = !item.Selected;
            }
        }
        /// <summary>
        /// Inverts every hour box in every row instead of setting them all, e.g. a row with hours
        /// 1–8 on ends with 9–24 on. Each row must contain controls with ids chk1 to chk24, or the
        /// null result throws on .Checked.
        /// </summary>
        protected void btnGridAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow gridRow in gridViewTimes.Rows)
            {
                CheckBox chk1 = (CheckBox)gridRow.FindControl("chk1");
                chk1.Checked = !chk1.Checked;
                CheckBox chk2 = (CheckBox)gridRow.FindControl("chk2");
                chk2.Checked = !chk2.Checked;
                CheckBox chk3 = (CheckBox)gridRow.FindControl("chk3");
                chk3.Checked = !chk3.Checked;
                CheckBox chk4 = (CheckBox)gridRow.FindControl("chk4");
                chk4.Checked = !chk4.Checked;
                CheckBox chk5 = (CheckBox)gridRow.FindControl("chk5");
                chk5.Checked = !chk5.Checked;
                CheckBox chk6 = (CheckBox)gridRow.FindControl("chk6");
                chk6.Checked = !chk6.Checked;
                CheckBox chk7 = (CheckBox)gridRow.FindControl("chk7");
                chk7.Checked = !chk7.Checked;
                CheckBox chk8 = (CheckBox)gridRow.FindControl("chk8");
                chk8.Checked = !chk8.Checked;
                CheckBox chk9 = (CheckBox)gridRow.FindControl("chk9");
                chk9.Checked = !chk9.Checked;
                CheckBox chk10 = (CheckBox)gridRow.FindControl("chk10");
                chk10.Checked = !chk10.Checked;
                CheckBox chk11 = (CheckBox)gridRow.FindControl("chk11");
                chk11.Checked = !chk11.Checked;
                CheckBox chk12 = (CheckBox)gridRow.FindControl("chk12");
                chk12.Checked = !chk12.Checked;
                CheckBox chk13 = (CheckBox)gridRow.FindControl("chk13");
                chk13.Checked = !chk13.Checked;
                CheckBox chk14 = (CheckBox)gridRow.FindControl("chk14");
                chk14.Checked = !chk14.Checked;
                CheckBox chk15 = (CheckBox)gridRow.FindControl("chk15");
                chk15.Checked = !chk15.Checked;
                CheckBox chk16 = (CheckBox)gridRow.FindControl("chk16");
                chk16.Checked = !chk16.Checked;
                CheckBox chk17 = (CheckBox)gridRow.FindControl("chk17");
                chk17.Checked = !chk17.Checked;
                CheckBox chk18 = (CheckBox)gridRow.FindControl("chk18");
                chk18.Checked = !chk18.Checked;
                CheckBox chk19 = (CheckBox)gridRow.FindControl("chk19");
                chk19.Checked = !chk19.Checked;
                CheckBox chk20 = (CheckBox)gridRow.FindControl("chk20");
                chk20.Checked = !chk20.Checked;
                CheckBox chk21 = (CheckBox)gridRow.FindControl("chk21");
                chk21.Checked = !chk21.Checked;
                CheckBox chk22 = (CheckBox)gridRow.FindControl("chk22");
                chk22.Checked = !chk22.Checked;
                CheckBox chk23 = (CheckBox)gridRow.FindControl("chk23");
                chk23.Checked = !chk23.Checked;
                CheckBox chk24 = (CheckBox)gridRow.FindControl("chk24");
                chk24.Checked = !chk24.Checked;
            }
        }
        /// <summary>
        /// Same effect as btnAll_Click: every section item becomes selected.
        /// </summary>
        protected void btnAll_Click1(object sender, EventArgs e)
        {
            foreach (ListItem item in chkSections.Items)
            {
                item.Selected = true;
            }
        }

        protected void btnNothing_Click1(object sender, EventArgs e)
        {
            foreach (ListItem item in chkSections.Items)
            {
                item.Selected = false;
            }
        }

        protected void btnReverse_Click1(object sender, EventArgs e)
        {
            foreach (ListItem item in chkSections.Items)
            {
                item.Selected = !item.Selected;
            }
        }
        /// <summary>
        /// Self-only mode. The section controls are locked and every item is selected. btnOk_Click
        /// writes the selected items whatever the mode, so a save from here stores every listed
        /// section.
        /// </summary>
        protected void rdSelf_CheckedChanged1(object sender, EventArgs e)
        {
            pnlChk.Enabled = false;
            chkSections.Enabled = false;
            btnAll.Enabled = false;
            btnNothing.Enabled = false;
            btnReverse.Enabled = false;
            pnlGozarsh.Visible = true;
            foreach (ListItem item in chkSections.Items)
            {
                item.Selected = true;
            }
        }

        /// <summary>
        /// Sections mode. Controls are unlocked and the report panel is hidden. The selection is
        /// not reset, so after self mode every item is still selected.
        /// </summary>
        protected void rdSections_CheckedChanged1(object sender, EventArgs e)
        {
            pnlChk.Enabled = true;
            chkSections.Enabled = true;
            btnAll.Enabled = true;
            btnNothing.Enabled = true;
            btnReverse.Enabled = true;
            pnlGozarsh.Visible = false;
        }
        /// <summary>
        /// Joins the SEC_NO of every section from SECTION_GetAll, a different provider call from
        /// the session-filtered list used for binding. For 1, 2 and 5 it builds "1,2,5," and
        /// removes from the last comma to return "1,2,5". With no sections the string stays "",
        /// LastIndexOf gives -1, and Remove throws ArgumentOutOfRangeException.
        /// </summary>
        protected string GetAllSections()
        {
            string array = "";
            var allSections = _stProvider.SECTION_GetAll();
            foreach (var item in allSections)
            {
                array += item.SEC_NO.ToString() + ",";
            }
            var nn = array.Remove(array.LastIndexOf(','));
            return nn;
        }
        /// <summary>
        /// Checks run in this order: at least one section (sections mode only), user id, employee,
        /// dates, phone length. The first failure shows its message in lblMessage and returns
        /// before anything is saved.
        /// </summary>
        protected void btnOk_Click(object sender, EventArgs e)
        {
            lblMessage.Text = "";
            int Counter = 0;
            // The count matters only in sections mode. In self mode an empty selection is allowed
            // and saved as "".
            if (rdSections.Checked)
            {
                foreach (ListItem item in chkSections.Items)
                {
                    if (item.Selected)
                    {
                        Counter++;
                    }
                }
                if (Counter < 1)
                {
                    lblMessage.Text = "حداقل یک گروه را انتخاب کنید";
                    return;
                }
            }
            if (txtUserID.Text == "")
            {
                lblMessage.Text = "لطفا شناسه کاربری را مشخص کنید";
                return;
            }

            // Both "0" and "" mean no employee has been chosen, so the later double.Parse of
            // hdEmp_No always gets a value that passed this check.
            if (hdEmp_No.Value == "0" || hdEmp_No.Value == "")
            {
                lblMessage.Text = "لطفا به این کاربر یک شخص تخصیص دهید";
                return;
            }
            else
            {
                // This instance is never saved. Each grid row below gets its own new UserTime.
                UserTime UT = new UserTime();
                try
                {
                    // Any exception while reading the date controls lands in the catch and shows
                    // the same message as a missing date.
                    if (DateStart.SelectedDateTime == null || DateEnd.SelectedDateTime == null)
                    {
                        lblMessage.Text = "لطفا تاریخ شروع و انقضا را صحیح وارد کنید";
                        return;
                    }
                    // Only a start later than the end is refused. Equal dates pass.
                    if (DateStart.SelectedDateTime > DateEnd.SelectedDateTime)
                    {
                        lblMessage.Text = "تاریخ شروع نمیتواند از تاریخ پایان بزرگتر باشد";
                        return;
                    }
                }
                catch
                {
                    lblMessage.Text = "لطفا تاریخ شروع و انقضا را صحیح وارد کنید";
                    return;
                }
                // Only the length is checked, not the characters. An 11-character entry is
                // refused, while 10 or fewer, including none, pass.
                if (txtTel.Text.Length > 10)
                {
                    lblMessage.Text = "شماره تلفن نمیتواند از ده رقم بیشتر باشد";
                    return;
                }
                // A non-empty UserID means the existing user is updated. Otherwise a new user is
                // inserted.
                if (!string.IsNullOrEmpty(Request.QueryString["UserID"]))
                {
                    var usrID = Request.QueryString["UserID"];
                    // The user is loaded again rather than kept from the first load. If the id is
                    // not found, the null result makes the next assignments throw
                    // NullReferenceException.
                    User buserinfo = _stProvider.Get_UserByID(usrID);
                    // A new password is encrypted with the trimmed stored user id and 12 as the
                    // other arguments, the same form the insert path uses with the typed id.
                    if (txtPass.Text != "*****")
                    {
                        buserinfo.USERS_PASSWORD = PasswordUtil.EncryptPassword(txtPass.Text.Trim(), buserinfo.USERS_ID.Trim(), 12);
                    }
                    if (DateStart.SelectedDateTime.HasValue && DateEnd.SelectedDateTime.HasValue)
                    {
                        buserinfo.USERS_ACTIVITY_DATE = DateStart.SelectedDateTime.Value;
                        buserinfo.USERS_DEACTIV_DATE = DateEnd.SelectedDateTime.Value;
                    }
                    buserinfo.USERS_TEL = txtTel.Text;

                    // The report options are written only in self-only mode. In sections mode the
                    // stored values are left unchanged.
                    if (rdSelf.Checked == true)
                    {
                        buserinfo.USERS_OnlySelf = true;
                        if (chkMorakhasiMamoriat.Checked)
                        {
                            buserinfo.MorkhasiMamoryat = true;
                        }
                        else
                        {
                            buserinfo.MorkhasiMamoryat = false;
                        }

                        if (chkKarkerd.Checked)
                        {
                            buserinfo.Karkerd = true;
                        }
                        else
                        {
                            buserinfo.Karkerd = false;
                        }
                    }
                    else
                    {
                        buserinfo.USERS_OnlySelf = false;
                    }

                    if (hdEmp_No.Value != "0")
                    {
                        buserinfo.USERS_EmpNo = double.Parse(hdEmp_No.Value.ToString());
                    }
                    _stProvider.UserUpdate(buserinfo);

                    // Days are numbered by row position, so the grid rows must stay in day order 1
                    // to 7, e.g. the third row is saved as day 3.
                    List<UserTime> userTimes = new List<UserTime>();
                    byte i = 1;
                    foreach (GridViewRow gridRow in gridViewTimes.Rows)
                    {
                        UT = new UserTime();
                        UT.USRTime_Day = i;
                        CheckBox chk1 = (CheckBox)gridRow.FindControl("chk1");
                        UT.USRTime_Clock1 = chk1.Checked;
                        CheckBox chk2 = (CheckBox)gridRow.FindControl("chk2");
                        UT.USRTime_Clock2 = chk2.Checked;
                        CheckBox chk3 = (CheckBox)gridRow.FindControl("chk3");
                        UT.USRTime_Clock3 = chk3.Checked;
                        CheckBox chk4 = (CheckBox)gridRow.FindControl("chk4");
                        UT.USRTime_Clock4 = chk4.Checked;
                        CheckBox chk5 = (CheckBox)gridRow.FindControl("chk5");
                        UT.USRTime_Clock5 = chk5.Checked;
                        CheckBox chk6 = (CheckBox)gridRow.FindControl("chk6");
                        UT.USRTime_Clock6 = chk6.Checked;
                        CheckBox chk7 = (CheckBox)gridRow.FindControl("chk7");
                        UT.USRTime_Clock7 = chk7.Checked;
                        CheckBox chk8 = (CheckBox)gridRow.FindControl("chk8");
                        UT.USRTime_Clock8 = chk8.Checked;
                        CheckBox chk9 = (CheckBox)gridRow.FindControl("chk9");
                        UT.USRTime_Clock9 = chk9.Checked;
                        CheckBox chk10 = (CheckBox)gridRow.FindControl("chk10");
                        UT.USRTime_Clock10 = chk10.Checked;
                        CheckBox chk11 = (CheckBox)gridRow.FindControl("chk11");
                        UT.USRTime_Clock11 = chk11.Checked;
                        CheckBox chk12 = (CheckBox)gridRow.FindControl("chk12");
                        UT.USRTime_Clock12 = chk12.Checked;
                        CheckBox chk13 = (CheckBox)gridRow.FindControl("chk13");
                        UT.USRTime_Clock13 = chk13.Checked;
                        CheckBox chk14 = (CheckBox)gridRow.FindControl("chk14");
                        UT.USRTime_Clock14 = chk14.Checked;
                        CheckBox chk15 = (CheckBox)gridRow.FindControl("chk15");
                        UT.USRTime_Clock15 = chk15.Checked;
                        CheckBox chk16 = (CheckBox)gridRow.FindControl("chk16");
                        UT.USRTime_Clock16 = chk16.Checked;
                        CheckBox chk17 = (CheckBox)gridRow.FindControl("chk17");
                        UT.USRTime_Clock17 = chk17.Checked;
                        CheckBox chk18 = (CheckBox)gridRow.FindControl("chk18");
                        UT.USRTime_Clock18 = chk18.Checked;
                        CheckBox chk19 = (CheckBox)gridRow.FindControl("chk19");
                        UT.USRTime_Clock19 = chk19.Checked;
                        CheckBox chk20 = (CheckBox)gridRow.FindControl("chk20");
                        UT.USRTime_Clock20 = chk20.Checked;
                        CheckBox chk21 = (CheckBox)gridRow.FindControl("chk21");
                        UT.USRTime_Clock21 = chk21.Checked;
                        CheckBox chk22 = (CheckBox)gridRow.FindControl("chk22");
                        UT.USRTime_Clock22 = chk22.Checked;
                        CheckBox chk23 = (CheckBox)gridRow.FindControl("chk23");
                        UT.USRTime_Clock23 = chk23.Checked;
                        CheckBox chk24 = (CheckBox)gridRow.FindControl("chk24");
                        UT.USRTime_Clock24 = chk24.Checked;
                        // Every row is tagged with the user id so UserTimeInsert can tie the hours
                        // to this user.
                        UT.USRTime_User = buserinfo.USERS_ID;
                        userTimes.Add(UT);
                        i++;
                    }
                    _stProvider.UserTimeInsert(userTimes);

                    // An existing group record is updated and a missing one is inserted. In both
                    // cases the text is each selected value followed by ";", e.g. "3;7;", the form
                    // Page_Load reads back.
                    var grp = _stProvider.USRGRP_GetByUserName(buserinfo.USERS_ID);
                    if (grp != null)
                    {
                        string array = "";
                        foreach (ListItem item in chkSections.Items)
                        {
                            if (item.Selected)
                            {
                                array += item.Value + ";";
                            }
                        }
                        _stProvider.USRGRP_Update(buserinfo.USERS_ID, array);
                    }
                    else
                    {
                        string array = "";
                        foreach (ListItem item in chkSections.Items)
                        {
                            if (item.Selected)
                            {
                                array += item.Value + ";";
                            }
                        }
                        _stProvider.USRGRP_Insert(buserinfo.USERS_ID, array);
                    }
                    // The update path reports in lblMessage and leaves OK enabled, so the form can
                    // be saved again.
                    lblMessage.Text = "عملیات تغییر اطلاعات انجام شد";
                    return;
                }
                else
                {
                    // The logged-in user from Session["UserName"] becomes the parent of the new
                    // account. Its position is the base for the new user's position.
                    var cuser = _stProvider.Get_UserByID(Session["UserName"].ToString());
                    User buserinfo = new User();
                    buserinfo.USERS_ID = txtUserID.Text;
                    // Both trim and the typed id supply the key, which matches the key the update
                    // path later takes from the stored USERS_ID.
                    var pass = PasswordUtil.EncryptPassword(txtPass.Text.Trim(), (txtUserID.Text).Trim(), 12);
                    buserinfo.USERS_PASSWORD = pass;
                    buserinfo.USERS_SecAcTyp = 2;
                    buserinfo.USERS_Online = false;
                    buserinfo.USERS_Father = Session["UserName"].ToString();
                    // .Value cannot fail here because the null check above already returned when
                    // either date was missing.
                    buserinfo.USERS_ACTIVITY_DATE = DateStart.SelectedDateTime.Value;
                    buserinfo.USERS_DEACTIV_DATE = DateEnd.SelectedDateTime.Value;
                    buserinfo.USERS_NAME = "";
                    buserinfo.USERS_VAHED = "";
                    buserinfo.USERS_TEL = txtTel.Text;
                    // The position extends the parent's position with the new count, e.g. parent
                    // "1-4" and count 2 give "1-4-2".
                    buserinfo.USERS_Count = _stProvider.GetNewCountOfUser(Session["UserName"].ToString());
                    buserinfo.USERS_Position = cuser.USERS_Position + "-" + buserinfo.USERS_Count.ToString();
                    if (rdSelf.Checked == true)
                    {
                        buserinfo.USERS_OnlySelf = true;
                    }
                    else
                    {
                        buserinfo.USERS_OnlySelf = false;
                    }
                    buserinfo.USERS_EmpNo = double.Parse(hdEmp_No.Value);
                    buserinfo.WebUse = false;
                    buserinfo.ST_RECOVER = 0;
                    buserinfo.END_RECOVER = 0;
                    // A fixed access string is given to every user created here, whichever mode is
                    // chosen.
                    buserinfo.Users_Access = "XDSCD";
                    // Unlike the update path, both report options are written in either mode.
                    if (chkMorakhasiMamoriat.Checked)
                    {
                        buserinfo.MorkhasiMamoryat = true;
                    }
                    else
                    {
                        buserinfo.MorkhasiMamoryat = false;
                    }
                    if (chkKarkerd.Checked)
                    {
                        buserinfo.Karkerd = true;
                    }
                    else
                    {
                        buserinfo.Karkerd = false;
                    }
                    buserinfo.Automatic_GetIOS = false;
                    buserinfo.AutoCollect_STime = 0;
                    buserinfo.AutoCollect_ETime = 0;
                    buserinfo.AutoCollect_Period = 0;
                    // Hours and sections are written only if UserInsert returns true. No group
                    // lookup is needed, because the user has just been created.
                    if (_stProvider.UserInsert(buserinfo))
                    {
                        List<UserTime> userTimes = new List<UserTime>();
                        byte i = 1;
                        foreach (GridViewRow gridRow in gridViewTimes.Rows)
                        {
                            UT = new UserTime();
                            UT.USRTime_Day = i;
                            CheckBox chk1 = (CheckBox)gridRow.FindControl("chk1");
                            UT.USRTime_Clock1 = chk1.Checked;
                            CheckBox chk2 = (CheckBox)gridRow.FindControl("chk2");
                            UT.USRTime_Clock2 = chk2.Checked;
                            CheckBox chk3 = (CheckBox)gridRow.FindControl("chk3");
                            UT.USRTime_Clock3 = chk3.Checked;
                            CheckBox chk4 = (CheckBox)gridRow.FindControl("chk4");
                            UT.USRTime_Clock4 = chk4.Checked;
                            CheckBox chk5 = (CheckBox)gridRow.FindControl("chk5");
                            UT.USRTime_Clock5 = chk5.Checked;
                            CheckBox chk6 = (CheckBox)gridRow.FindControl("chk6");
                            UT.USRTime_Clock6 = chk6.Checked;
                            CheckBox chk7 = (CheckBox)gridRow.FindControl("chk7");
                            UT.USRTime_Clock7 = chk7.Checked;
                            CheckBox chk8 = (CheckBox)gridRow.FindControl("chk8");
                            UT.USRTime_Clock8 = chk8.Checked;
                            CheckBox chk9 = (CheckBox)gridRow.FindControl("chk9");
                            UT.USRTime_Clock9 = chk9.Checked;
                            CheckBox chk10 = (CheckBox)gridRow.FindControl("chk10");
                            UT.USRTime_Clock10 = chk10.Checked;
                            CheckBox chk11 = (CheckBox)gridRow.FindControl("chk11");
                            UT.USRTime_Clock11 = chk11.Checked;
                            CheckBox chk12 = (CheckBox)gridRow.FindControl("chk12");
                            UT.USRTime_Clock12 = chk12.Checked;
                            CheckBox chk13 = (CheckBox)gridRow.FindControl("chk13");
                            UT.USRTime_Clock13 = chk13.Checked;
                            CheckBox chk14 = (CheckBox)gridRow.FindControl("chk14");
                            UT.USRTime_Clock14 = chk14.Checked;
                            CheckBox chk15 = (CheckBox)gridRow.FindControl("chk15");
                            UT.USRTime_Clock15 = chk15.Checked;
                            CheckBox chk16 = (CheckBox)gridRow.FindControl("chk16");
                            UT.USRTime_Clock16 = chk16.Checked;
                            CheckBox chk17 = (CheckBox)gridRow.FindControl("chk17");
                            UT.USRTime_Clock17 = chk17.Checked;
                            CheckBox chk18 = (CheckBox)gridRow.FindControl("chk18");
                            UT.USRTime_Clock18 = chk18.Checked;
                            CheckBox chk19 = (CheckBox)gridRow.FindControl("chk19");
                            UT.USRTime_Clock19 = chk19.Checked;
                            CheckBox chk20 = (CheckBox)gridRow.FindControl("chk20");
                            UT.USRTime_Clock20 = chk20.Checked;
                            CheckBox chk21 = (CheckBox)gridRow.FindControl("chk21");
                            UT.USRTime_Clock21 = chk21.Checked;
                            CheckBox chk22 = (CheckBox)gridRow.FindControl("chk22");
                            UT.USRTime_Clock22 = chk22.Checked;
                            CheckBox chk23 = (CheckBox)gridRow.FindControl("chk23");
                            UT.USRTime_Clock23 = chk23.Checked;
                            CheckBox chk24 = (CheckBox)gridRow.FindControl("chk24");
                            UT.USRTime_Clock24 = chk24.Checked;
                            UT.USRTime_User = buserinfo.USERS_ID;
                            userTimes.Add(UT);
                            i++;
                        }
                        _stProvider.UserTimeInsert(userTimes);
                        string array = "";
                        foreach (ListItem item in chkSections.Items)
                        {
                            if (item.Selected)
                            {
                                array += item.Value + ";";
                            }
                        }
                        _stProvider.USRGRP_Insert(buserinfo.USERS_ID, array);

                        // The insert path reports in lblMsg rather than lblMessage. OK is disabled
                        // so a second click cannot try to insert the same id again; InitForm
                        // enables it again on the next search refresh.
                        lblMsg.Text = "اطلاعات ثبت شد";
                        btnOk.Enabled = false;
                        return;
                    }
                    else
                    {
                        // Nothing else is written and OK stays enabled, so the user can correct
                        // the form and try again.
                        lblMsg.Text = "خطا در ثبت اطلاعات";
                    }
                }
            }
        }
        /// <summary>
        /// Parses the day number and returns a weekday name for 1 to 7, with 1 as the first day of
        /// the week. Any other integer gives "", and non-numeric text makes int.Parse throw
        /// FormatException.
        /// </summary>
        protected string GetPersianWeekDate(string _Day)
        {
            int day = int.Parse(_Day);
            string v = "شنبه";
            switch (day)
            {
                case 1:
                    v = "شنبه";
                    break;
                case 2:
                    v = "یکشنبه";
                    break;
                case 3:
                    v = "دوشنبه";
                    break;
                case 4:
                    v = "سه شنبه";
                    break;
                case 5:
                    v = "چهاشنبه";
                    break;
                case 6:
                    v = "پنجشنبه";
                    break;
                case 7:
                    v = "جمعه";
                    break;
                default:
                    v = "";
                    break;
            }
            return v;
        }
        protected void gridViewTimes_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
