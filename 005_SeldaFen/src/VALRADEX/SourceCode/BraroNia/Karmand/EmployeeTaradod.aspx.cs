/*
 * Shows and edits one employee's punch times, daily codes and per-day shift numbers for one month
 * of the working year, and writes the edits back through CoreProvider. Page_Load checks access for
 * the month given by the Mount query value and calls InitForm. InitForm binds the grid from
 * GetDataSource and fills the hidden fields and repeaters behind the client menus. The employee
 * comes from hdEmp_No unless it holds "0", in which case the EmpID query value is used, and every
 * handler repeats that rule. btnSave_Click rebuilds the same table and walks it in step with the
 * grid rows, so both must keep the same day order. It then redirects back here, and the navigation
 * buttons redirect with EmpID, Mount and TraverseType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Common;
using System.Data;
using System.Drawing;
using SeldaFen.Class;
using Core;
using System.Web.UI.HtmlControls;
using System.Reflection;



namespace SeldaFen
{
    /// <summary>
    /// Code-behind page whose protected control fields are matched by ID to the controls declared
    /// in the page markup. It reads the session keys CurrentYear, StartDay, UserName and
    /// SectionsNo, plus the user-info entry under CurrentSession.USERINFO.
    /// </summary>
    public class EmployeeTaradod : System.Web.UI.Page
    {
        protected Label lblNameFamilX;
        protected Label lblYearX;
        protected Button Button1;
        protected Button btnSearch;
        protected Button btnShifts;
        protected Button btnSave;
        protected Button btnExit;
        protected Label Label1;
        protected DropDownList drpMount;
        protected Label lblNameFamil;
        protected Label lblYear;
        protected Button btnLast;
        protected Button btnNext;
        protected Button btnPrev;
        protected Button btnFirst;
        protected RadioButtonList radioTraverse;
        protected Label lblEstehghaghi;
        protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected Label lblBedonHoghogh;
        protected Label lblSayer;
        protected Label lblTakhir;
        protected Label lblLastExit;
        protected Label lblMamoriatSaati;
        protected Label Label2;
        protected Label Label3;
        /// <summary>
        /// A plain Label that carries the messages set by GetDataSource and the navigation
        /// handlers; those methods set its Text and return rather than throw.
        /// </summary>
        protected Label UcMessageBox1;
        /// <summary>
        /// Bound to one row per TabTrafic record from GetDataSource. btnSave_Click and
        /// CheckEsteelaji read the controls txtInput1..12, hdtxtInput1..12, hdShift and
        /// hdlblDailyNew from each row by ID.
        /// </summary>
        protected GridView gridView;
        protected Repeater RptDailyMenu;
        protected Repeater RptShiftMenu;
        /// <summary>
        /// hdSaatiTitles and hdSaatiValues receive parallel comma lists built in InitForm from
        /// GetCardPrevelageTime_InOut, where item n of one pairs with item n of the other.
        /// </summary>
        protected HiddenField hdSaatiValues;
        /// <summary>
        /// GetDataSource writes the period start here as the text of an OLE Automation date each
        /// time it runs; the server code in this class only writes it.
        /// </summary>
        protected HiddenField hdSDate;
        protected HiddenField hdSaatiTitles;
        /// <summary>
        /// When this holds "1" on a request, Page_Load rebuilds the form and resets it to "0", so
        /// that later postbacks keep their posted grid.
        /// </summary>
        protected HiddenField hdSearch;
        /// <summary>
        /// "0" means the employee comes from the EmpID query value; any other value is parsed as
        /// the employee number and takes priority in every handler.
        /// </summary>
        protected HiddenField hdEmp_No;
        /// <summary>
        /// hdRoozanehTitles and hdRoozanehValues hold the parallel comma lists built from
        /// GetMorDutyType in InitForm.
        /// </summary>
        protected HiddenField hdRoozanehValues;
        /// <summary>
        /// InitForm sets this to the employee number it resolved, and the navigation handlers set
        /// it to the target number just before they redirect.
        /// </summary>
        protected HiddenField hdMainEmpNo;
        protected HiddenField hdUpdate;
        protected HiddenField hdRoozanehTitles;
        protected HiddenField hdCurrentTab;
        protected HiddenField hdCurrentTabTemp;
        protected HiddenField hdCurrentTraverse;

        /// <summary>
        /// Each page instance gets one provider. Every employee, card, shift, attendance and
        /// parameter call in this class goes through it, and PARMFILE_GetLast is fetched again at
        /// each use rather than kept.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();

        /// <summary>
        /// Working year. It comes from session key CurrentYear when that key is set, otherwise from
        /// CUR_YEAR of the latest PARMFILE row. The fallback is not stored back into session, so
        /// each read repeats the lookup.
        /// </summary>
        public short CurrentYear
        {
            get
            {
                // The session value is unboxed straight to short, so whatever stores CurrentYear
                // must store a short.
                if (Session["CurrentYear"] == null)
                {
                    return _stProvider.PARMFILE_GetLast().CUR_YEAR.Value;
                }
                return (short)Session["CurrentYear"];
            }
        }

        /// <summary>
        /// StartDay comes from session or from START_DAY of the latest PARMFILE row. GetDataSource
        /// passes it to csFunctions.DateSelector. When it is not 1, btnSave_Click treats grid day 1
        /// as day StartDay of the previous stored month.
        /// </summary>
        public short StartDay
        {
            get
            {
                if (Session["StartDay"] == null)
                {
                    return _stProvider.PARMFILE_GetLast().START_DAY.Value;
                }
                return (short)Session["StartDay"];
            }
        }

        /// <summary>
        /// Walks every descendant of parentControl breadth-first and yields those that the
        /// predicate accepts, cast to T. The queue starts with the direct children, and each
        /// visited control's children are queued behind it, so shallower controls come out first.
        /// The walk is lazy and runs only as the result is enumerated. A control that passes the
        /// predicate but is not a T throws InvalidCastException at the cast.
        /// </summary>
        public static IEnumerable<T> FindChildControls<T>(Control parentControl, Predicate<Control> predicate) where T : Control
        {
            var qUnvisited = new Queue<Control>();
            foreach (Control child in parentControl.Controls) qUnvisited.Enqueue(child);
            while (qUnvisited.Count > 0)
            {
                var child = qUnvisited.Dequeue();
                // The predicate runs before the children are queued, so a rejected control's
                // subtree is still searched.
                if (predicate(child)) yield return (T)child;
                foreach (Control grandChild in child.Controls) qUnvisited.Enqueue(grandChild);
            }
        }

        private static void DisableAllTextBoxes(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                TextBox txt = (c as TextBox);
                if (txt != null)
                    txt.Enabled = false;
                DisableAllTextBoxes(c);
            }
        }
        /// <summary>
        /// Sets the twelve time text boxes of every bound row to read-only. It walks gridView.Rows,
        /// so it has effect only after gridView.DataBind, which is why InitForm calls it after
        /// binding. A row that lacks any txtInputN makes the cast return null and the ReadOnly
        /// assignment throw.
        /// </summary>
        private void DisableGridViewTextxBox()
        {

            foreach (GridViewRow row in gridView.Rows)
            {
                HiddenField TopckhHidden = (HiddenField)row.FindControl("hdShift");

                TextBox txt12 = (TextBox)row.FindControl("txtInput12");
                txt12.ReadOnly = true;
                TextBox txt11 = (TextBox)row.FindControl("txtInput11");
                txt11.ReadOnly = true;
                TextBox txt10 = (TextBox)row.FindControl("txtInput10");
                txt10.ReadOnly = true;
                TextBox txt9 = (TextBox)row.FindControl("txtInput9");
                txt9.ReadOnly = true;
                TextBox txt8 = (TextBox)row.FindControl("txtInput8");
                txt8.ReadOnly = true;
                TextBox txt7 = (TextBox)row.FindControl("txtInput7");
                txt7.ReadOnly = true;
                TextBox txt6 = (TextBox)row.FindControl("txtInput6");
                txt6.ReadOnly = true;
                TextBox txt5 = (TextBox)row.FindControl("txtInput5");
                txt5.ReadOnly = true;
                TextBox txt4 = (TextBox)row.FindControl("txtInput4");
                txt4.ReadOnly = true;
                TextBox txt3 = (TextBox)row.FindControl("txtInput3");
                txt3.ReadOnly = true;
                TextBox txt2 = (TextBox)row.FindControl("txtInput2");
                txt2.ReadOnly = true;
                TextBox txt1 = (TextBox)row.FindControl("txtInput1");
                txt1.ReadOnly = true;

            }

        }
        /// <summary>
        /// On the first request this picks the access form name from Mount, checks access, disables
        /// btnSave on NoAccess and restores the traversal mode. InitForm then runs on the first
        /// request and on any postback that arrives with hdSearch "1". Other postbacks rebuild the
        /// grid rows from view state, so the values typed by the user reach the click handlers.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                string formName = "";
                // Mount 1 to 12 maps to acN18 to acN29, that is, acN followed by Mount + 17; Mount
                // 5 gives acN22. Any other value leaves the name empty, and that empty name is
                // still passed to CheckAccess.
                if (Request.QueryString["Mount"] == "1")
                {
                    formName = "acN18";
                }
                else if (Request.QueryString["Mount"] == "2")
                {
                    formName = "acN19";
                }
                else if (Request.QueryString["Mount"] == "3")
                {
                    formName = "acN20";
                }
                else if (Request.QueryString["Mount"] == "4")
                {
                    formName = "acN21";
                }
                else if (Request.QueryString["Mount"] == "5")
                {
                    formName = "acN22";
                }
                else if (Request.QueryString["Mount"] == "6")
                {
                    formName = "acN23";
                }
                else if (Request.QueryString["Mount"] == "7")
                {
                    formName = "acN24";
                }
                else if (Request.QueryString["Mount"] == "8")
                {
                    formName = "acN25";
                }
                else if (Request.QueryString["Mount"] == "9")
                {
                    formName = "acN26";
                }
                else if (Request.QueryString["Mount"] == "10")
                {
                    formName = "acN27";
                }
                else if (Request.QueryString["Mount"] == "11")
                {
                    formName = "acN28";
                }
                else if (Request.QueryString["Mount"] == "12")
                {
                    formName = "acN29";
                }
                
                // FormName must be set before CheckAccess, and UserAccessLevel is read only after
                // it. InitForm later sets FormName to N2 and checks again, and that second result
                // is what governs the grid and the menus.
                CheckUserAccess1.FormName = formName;
                CheckUserAccess1.CheckAccess();
                ViewType userAccess = CheckUserAccess1.UserAccessLevel;


                // Here only NoAccess disables saving; InitForm's own checks can still disable it
                // for other reasons.
                if (userAccess == ViewType.NoAccess)
                {
                    btnSave.Enabled = false;
                }

                // The navigation redirects carry the chosen mode as TraverseType, so the radio
                // list keeps its mode across employees. The month switch and the save redirect
                // omit it.
                if (Request.QueryString["TraverseType"] != null)
                {
                    radioTraverse.SelectedValue = Request.QueryString["TraverseType"];
                }
            }
            // Rebinds the grid for whatever employee hdEmp_No now holds. The reset to "0" goes out
            // with the response, so the next ordinary postback does not rebind and lose its edits.
            if (hdSearch.Value == "1")
            {

                InitForm();
                hdSearch.Value = "0";
            }
            // InitForm runs on the first request after the access setup above.
            if (!IsPostBack)
            {
                InitForm();
            }
        }

        /// <summary>
        /// Resolves the employee, binds the grid, decides whether editing is allowed, then builds
        /// the client menus. Editing is locked for a non-admin user when the requested month is at
        /// least InvalidMonthToEdit months behind today, and for anyone whose N2 access level is
        /// NoAccess. The grid must be bound before either lock runs, because
        /// DisableGridViewTextxBox works on the bound rows.
        /// </summary>
        private void InitForm()
        {
            // Each onclick returns whatever ShowForm returns; a false return from an onclick
            // handler cancels the browser's postback for that button.
            btnSearch.Attributes.Add("Onclick", string.Format("return ShowForm('../SearchEmployee.aspx',550,450);"));
            btnShifts.Attributes.Add("Onclick", string.Format("return ShowForm('../ShiftForms/frmShiftShow.aspx',500,650);"));
            double empNo = 0;
            // double.Parse throws when EmpID is missing or not numeric, and InitForm does not
            // catch that.
            if (hdEmp_No.Value == "0")
            {
                empNo = double.Parse(Request.QueryString["EmpID"]);
            }
            else
            {
                empNo = double.Parse(hdEmp_No.Value);
            }
            // Records the number used for this render; GetDataSource resolves the number again on
            // its own using the same rule.
            hdMainEmpNo.Value = empNo.ToString();

            // The employee is loaded here only for IS_UNIQ, which decides whether the shift menu
            // gets any entries.
            EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(empNo);

            // GetDataSource does not throw to this point: on its failure paths it fills
            // UcMessageBox1 and returns an empty table, so the grid then binds with no rows.
            gridView.DataSource = GetDataSource();

            gridView.DataBind();


            // Points the shared access control at form N2; from here on, UserAccessLevel reflects
            // N2 and no longer the month form checked in Page_Load.
            CheckUserAccess1.FormName = "N2";
            CheckUserAccess1.CheckAccess();
            PARMFILE parmfile = _stProvider.PARMFILE_GetLast();
            // An InvalidMonthToEdit of 0 turns the age lock off. A user named admin, in any letter
            // case, skips it; a missing UserName session entry makes ToString throw.
            if (parmfile.InvalidMonthToEdit != 0 &&
                Session["UserName"].ToString().ToLower() != "admin")
            {
                // Mount is parsed again here and throws if it is missing, even though
                // GetDataSource already handled that case with a message.
                short requestedMonth = short.Parse(Request.QueryString["Mount"]);
                short curYear = CurrentYear;
                DateTime dt = DateTime.Now;
                string currentPerYear = Common.csFunctions.GetPersianDate(dt);
                // The Persian date text is split on "/", and part 0 is read as the year and part 1
                // as the month.
                string[] tmpStr = MyExtentions.Split(currentPerYear, "/");
                int currentMonth = int.Parse(tmpStr[1].ToString());
                int currentPersianYear = int.Parse(tmpStr[0].ToString());
                // Month distance between today and the requested month of the working year.
                // Example: working year Y, today in Persian year Y+1 month 3, Mount 11 and
                // InvalidMonthToEdit 2 give (1)*12 + 3 - 11 = 4, and 4 >= 2 locks the page. With
                // working year Y+1 and Mount 2, the result is 0*12 + 3 - 2 = 1 < 2, so editing
                // stays open.
                if ((currentPersianYear - curYear) * 12 + currentMonth - requestedMonth >= parmfile.InvalidMonthToEdit)
                {
                    btnSave.Enabled = false;
                    // Disables both the server save and the text boxes, so the posted times cannot
                    // change from the page.
                    DisableGridViewTextxBox();
                }
            }
            // This level comes from the N2 check above. NoAccess here also withholds all menus
            // further down.
            ViewType userAccess = CheckUserAccess1.UserAccessLevel;
            if (userAccess == ViewType.NoAccess)
            {
                btnSave.Enabled = false;
                DisableGridViewTextxBox();
            }

            // Three lookups feed the menus: GetCardPrevelageTime_InOut for the hour-based value
            // lists, GetMorDutyType for the daily menu and its lists, and GetShiftAllData for the
            // shift menu.
            List<CARD> dutyList = _stProvider.GetCardPrevelageTime_InOut();
            List<CARD> moreMamList = _stProvider.GetMorDutyType();
            List<SHIFT> shiftList = _stProvider.GetShiftAllData();
            List<string> lstDailyTitle = new List<string>();
            List<string> lstMorMamTitle = new List<string>();
            List<string> lstShift = new List<string>();

            // Each title list starts with a fixed literal paired with value 0 and then appends
            // every card's TITLE while the value list appends CARD_NO, so position n matches in
            // both. Example: cards 41 "A" and 42 "B" give titles "<literal>,A,B" and values
            // "0,41,42".
            string hrDutyType = " عادی";
            string hrDutyValue = "0";
            foreach (var item in dutyList)
            {
                lstDailyTitle.Add("<li> <a href=" + "#'" + item.CARD_NO + "'>" + item.TITLE + "</a></li>");

                hrDutyType = hrDutyType + "," + item.TITLE;
                hrDutyValue = hrDutyValue + "," + item.CARD_NO;
            }

            string dutyType = " عادی ";
            string dutyValue = "0";
            foreach (var item in moreMamList)
            {
                // Each menu item is an anchor whose href is "#" followed by the card number in
                // single quotes, for example #'41', with the TITLE as its text.
                lstMorMamTitle.Add("<li> <a href=" + "#'" + item.CARD_NO + "'>" + item.TITLE + "</a></li>");

                dutyType = dutyType + "," + item.TITLE;
                dutyValue = dutyValue + "," + item.CARD_NO;
            }


            // Shift entries are added only for employees whose IS_UNIQ is true; otherwise lstShift
            // stays empty and RptShiftMenu binds no items.
            foreach (var item in shiftList)
            {
                if (emp.IS_UNIQ == true)
                {
                    // An END_TIME below 2400 is shown as it is, and the start and end are rendered
                    // by ShortToTimeString.
                    if (item.END_TIME < 2400 && item.END_TIME != null)
                    {
                        lstShift.Add("<li>  <a href=" + "#'" + item.SHIFT_NO + "'>" + item.SHIFT_NO + " - از " + item.START_TIME.Value.ShortToTimeString() + "تا " + item.END_TIME.Value.ShortToTimeString() + "</a></li>");
                    }
                    else
                    {
                        // END_TIME values from 2400 up are reduced by 2400 and shown with a
                        // next-day suffix text. Example: 2630 becomes 230, which IntToTimeString
                        // renders before the suffix.
                        int shiftEndTime = (int)item.END_TIME - 2400;
                        lstShift.Add("<li>  <a href=" + "#'" + item.SHIFT_NO + "'>" + item.SHIFT_NO + " - از " + item.START_TIME.Value.ShortToTimeString() + "تا " + shiftEndTime.IntToTimeString() + "   یک روز بعد</a></li>");
                    }
                }
            }
            // Appends one last daily-menu item that has value 0 and no text.
            lstMorMamTitle.Add("<li> <a href=" + "#'" + "0" + "'></a></li>");

            // Users whose N2 level is NoAccess get neither the hidden lists nor the repeater
            // menus, so the client has nothing to pick from.
            if (userAccess != ViewType.NoAccess)
            {
                // The hour-based lists go to hdSaati* and the GetMorDutyType lists to hdRoozaneh*,
                // always as matching title and value pairs.
                hdSaatiTitles.Value = hrDutyType;
                hdSaatiValues.Value = hrDutyValue;


                hdRoozanehTitles.Value = dutyType;
                hdRoozanehValues.Value = dutyValue;


                // RptDailyMenu binds the GetMorDutyType items plus the trailing empty item built
                // above.
                RptDailyMenu.DataSource = lstMorMamTitle;
                RptDailyMenu.DataBind();

                // This list is empty for employees whose IS_UNIQ is not true.
                RptShiftMenu.DataSource = lstShift;
                RptShiftMenu.DataBind();
            }
        }

        /// <summary>
        /// Returns red only for the exact text that GetDataSource writes into Shift when Shift_no
        /// is 50. Any other text, including plain shift numbers, is black.
        /// </summary>
        protected Color GetForColorRozaneh(string txt)
        {
            if (txt == "تعطیل")
            {
                return Color.Red;
            }
            else
            {
                return Color.Black;
            }
        }

        /// <summary>
        /// Returns the shift text unchanged for employees whose IS_UNIQ is true, and an empty
        /// string for false or null.
        /// </summary>
        protected string GetShift(string Shift, string ID)
        {
            double empNo = 0;
            if (hdEmp_No.Value != "0")
            {
                empNo = double.Parse(hdEmp_No.Value);
            }
            else
            {
                empNo = double.Parse(Request.QueryString["EmpID"]);
            }
            // Each call resolves the employee number and loads the employee again through the
            // provider.
            EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(empNo);
            if (emp.IS_UNIQ == true)
            {
                return Shift;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Builds the daily label from the SUB_TITLE of the card whose number is MorMam, empty when
        /// no card matches. For employees with IS_UNIQ false, the shift text goes in front with a
        /// space, unless it is the Shift_no 50 text, which then replaces the whole label. Example:
        /// Shift "3" with subtitle "X" gives "3 X"; with IS_UNIQ true it gives "X".
        /// </summary>
        protected string GetShiftMorMam(string Shift, string MorMam)
        {
            try
            {
                double empNo = 0;
                if (hdEmp_No.Value != "0")
                {
                    empNo = double.Parse(hdEmp_No.Value);
                }
                else
                {
                    empNo = double.Parse(Request.QueryString["EmpID"]);
                }
                EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(empNo);
                string x = "";
                // short.Parse throws on empty or non-numeric MorMam, and the catch then returns
                // Shift alone.
                short More = short.Parse(MorMam);
                CARD d = _stProvider.GetCardByCardNo(More);
                if (d != null)
                {
                    x = d.SUB_TITLE;
                }
                // With a nullable bool, a null IS_UNIQ does not equal false, so such employees get
                // the subtitle alone, as IS_UNIQ true does.
                if (emp.IS_UNIQ == false)
                {
                    if (Shift.ToString() != "تعطیل")
                        x = Shift.ToString() + " " + x;
                    else
                        x = "تعطیل";
                }
                return x;
            }
            catch
            {
                // Every exception in the block, including a failed employee or card lookup, falls
                // back to the unchanged shift text.
                return Shift;
            }
        }


        /// <summary>
        /// Maps a punch STATUS code to a text color. Codes 9, 10, 11, 12 and 26 share blue, and
        /// 100, like every unlisted code, is black.
        /// </summary>
        protected Color GetForColor(int Status)
        {
            switch (Status)
            {
                case 17:
                    return Color.Red;
                case 20:
                    return Color.PowderBlue;
                case 9:
                    return Color.Blue;
                case 10:
                    return Color.Blue;
                case 11:
                    return Color.Blue;
                case 12:
                    return Color.Blue;
                case 2:
                    return Color.Violet;
                case 5:
                    return Color.Purple;
                case 25:
                    return Color.Plum;

                case 26:
                    return Color.Blue;
                case 30:
                    return Color.Green;
                case 100:
                    return Color.Black;

                default:
                    return Color.Black;
            }

        }

        /// <summary>
        /// Only the exact text "False" yields false; empty text, "false" in lower case or any other
        /// value yields true. GetDataSource's Modify columns are string columns, so a bool
        /// Time_ModifyN stored there reads back as "True" or "False".
        /// </summary>
        protected bool GetChangedStatus(string Modify)
        {
            if (Modify == "False")
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Builds one DataTable row per TabTrafic record for one employee and month, with twelve
        /// punch slots per row. It resolves the employee and month, fills the header labels, and
        /// checks the employee's section against the session's SectionsNo list. It then lets
        /// csFunctions.DateSelector set the period and ReportKarteTradod.FillIo load the records,
        /// and flattens each record into named columns. Every failure path sets UcMessageBox1 and
        /// returns an empty table. The label, drpMount and hdSDate writes happen on every call,
        /// including the calls from btnSave_Click and CheckEsteelaji.
        /// </summary>
        private DataTable GetDataSource()
        {
            double empNo;
            int month;
            try
            {
                // Starting values for the outer scope. The inner try overwrites both before they
                // are used, and the inner catch returns first if it cannot.
                empNo = 1;
                month = 1;
                try
                {
                    // hdEmp_No wins whenever it is not "0", the same rule as every other handler.
                    if (hdEmp_No.Value == "0")
                    {
                        empNo = double.Parse(Request.QueryString["EmpID"]);
                    }
                    else
                    {
                        empNo = double.Parse(hdEmp_No.Value);
                    }
                    month = int.Parse(Request.QueryString["Mount"]);
                    drpMount.SelectedValue = Request.QueryString["Mount"];

                    EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(empNo);
                    // SEC_NO is cast to decimal for the section test below; a null SEC_NO throws
                    // and ends in the inner catch with the general error text.
                    decimal c = (decimal)emp.SEC_NO;

                    // Both name labels get the same text. Only lblNameFamilX then gains group and
                    // section parts. Example: NAME "A", FAMILY "B", EMP_NO 12 gives "A B [12]",
                    // followed by a labeled "[3]" when GRP_NO is 3.
                    lblNameFamilX.Text = lblNameFamil.Text = emp.NAME + " " + emp.FAMILY + " [" + emp.EMP_NO + "]";

                    lblNameFamilX.Text += " گروه : [" + emp.GRP_NO + "]";

                    // The section title lookup has its own empty catch, so a failed lookup only
                    // leaves that part out of the header and the load goes on.
                    try
                    {
                        lblNameFamilX.Text += " بخش : [" + emp.SEC_NO.Value + "] " + _stProvider.GetSECTIONSData(emp.SEC_NO.Value).TITLE;
                    }
                    catch (Exception) 
                    {
                    }


                    // Both year labels show CurrentYear after a fixed prefix.
                    lblYearX.Text = lblYear.Text = " سال  " + CurrentYear.ToString();
                  

                    // SectionsNo is split on commas and handed to GeneralClass.FindIn together
                    // with the employee's section as text. When no match is reported, the refusal
                    // message is shown and an empty table is returned. A missing SectionsNo entry
                    // throws into the inner catch.
                    string strAccessSection = Session["SectionsNo"].ToString();
                    string[] strSection = MyExtentions.Split(strAccessSection, ",");
                    if (!GeneralClass.FindIn(strSection, c.ToString()))
                    {
                        UcMessageBox1.Text = "شما به اطلاعات این کاربر دسترسی ندارید";
                        return new DataTable();
                    }



                }
                catch
                {
                    // Parse failures, a null SEC_NO or a missing session entry end here with the
                    // general error text.
                    UcMessageBox1.Text = "بروز خطا در نرم افزار";
                    return new DataTable();
                }
                // result stays 0 unless FillIo sets it through its ref parameter.
                int result = 0;
                double sDate = DateTime.Now.Date.AddDays(-30).AddYears(-1).ToOADate();
                double eDate = DateTime.Now.Date.AddYears(-1).ToOADate();

                _stProvider.useParmfileDate();
                // The initial sDate and eDate, one year back from today, go in by ref together
                // with month, StartDay and CurrentYear; the values that come back bound the FillIo
                // call and the stored hdSDate.
                csFunctions.DateSelector(month, ref sDate, ref eDate, StartDay, CurrentYear);

                // The employee is loaded again and wrapped in a one-item list because FillIo takes
                // a list; mode 3 is passed as Int16, and lstTrafic and result come back by ref.
                EMPLOYEE emptemp = _stProvider.EMPLOYEE_GetByID(empNo);
                List<EMPLOYEE> lstEmployee = new List<EMPLOYEE>();
                lstEmployee.Add(emptemp);
                int MaleibatNumber = lstEmployee.Count;
                ReportKarteTradod rptIO = new ReportKarteTradod();
                List<TabTrafic> lstTrafic = new List<TabTrafic>();
                rptIO.FillIo(lstEmployee, sDate, eDate, (Int16) 3, ref lstTrafic, ref result);

                // hdSDate is stored before the result check, so it holds the period start even
                // when the table comes back empty.
                hdSDate.Value = sDate.ToString();

                // Any non-zero result is reported with one fixed message and an empty table.
                if (result != 0)
                {
                    UcMessageBox1.Text = "برنامه چرخشی تعریف نشده";
                    return new DataTable();
                }
                // TimeN, ModifyN and STATUSN describe punch slot N, for N from 1 to 12.
                // btnSave_Click compares TimeN and STATUSN with the posted txtInputN and
                // hdtxtInputN of the row at the same index.
                DataTable dataTable = new DataTable();
                DataRow dataRow = null;
                System.Random randnum = new Random();
                dataTable.Columns.Add("Time1");
                dataTable.Columns.Add("Time2");
                dataTable.Columns.Add("Time3");
                dataTable.Columns.Add("Time4");
                dataTable.Columns.Add("Time5");
                dataTable.Columns.Add("Time6");
                dataTable.Columns.Add("Time7");
                dataTable.Columns.Add("Time8");
                dataTable.Columns.Add("Time9");
                dataTable.Columns.Add("Time10");
                dataTable.Columns.Add("Time11");
                dataTable.Columns.Add("Time12");
                dataTable.Columns.Add("Modify1");
                dataTable.Columns.Add("Modify2");
                dataTable.Columns.Add("Modify3");
                dataTable.Columns.Add("Modify4");
                dataTable.Columns.Add("Modify5");
                dataTable.Columns.Add("Modify6");
                dataTable.Columns.Add("Modify7");
                dataTable.Columns.Add("Modify8");
                dataTable.Columns.Add("Modify9");
                dataTable.Columns.Add("Modify10");
                dataTable.Columns.Add("Modify11");
                dataTable.Columns.Add("Modify12");
                dataTable.Columns.Add("STATUS1");
                dataTable.Columns.Add("STATUS2");
                dataTable.Columns.Add("STATUS3");
                dataTable.Columns.Add("STATUS4");
                dataTable.Columns.Add("STATUS5");
                dataTable.Columns.Add("STATUS6");
                dataTable.Columns.Add("STATUS7");
                dataTable.Columns.Add("STATUS8");
                dataTable.Columns.Add("STATUS9");
                dataTable.Columns.Add("STATUS10");
                dataTable.Columns.Add("STATUS11");
                dataTable.Columns.Add("STATUS12");
                dataTable.Columns.Add("MOR_Mam");
                dataTable.Columns.Add("Date1_");
                dataTable.Columns.Add("strDate");
                dataTable.Columns.Add("strDay");
                dataTable.Columns.Add("Shift");
                dataTable.Columns.Add("Shift_no");
                dataTable.Columns.Add("ID");
                int rowCount = 0;

                // Rows keep FillIo's order, and btnSave_Click relies on row i here being the same
                // day as gridView.Rows[i].
                foreach (TabTrafic item in lstTrafic)
                {
                    dataRow = dataTable.NewRow();
                    // A CARDn of 0 becomes "", which btnSave_Click reads as no stored punch in
                    // that slot. Any other value goes through IntToTimeString, and the save step
                    // parses that text back after removing colons.
                    if (item.CARD1 != 0)
                    {
                        dataRow["Time1"] = item.CARD1.IntToTimeString();

                    }
                    else
                    {
                        dataRow["Time1"] = "";
                    }

                    if (item.CARD2 != 0)
                    {
                        dataRow["Time2"] = item.CARD2.IntToTimeString();

                    }
                    else
                    {
                        dataRow["Time2"] = "";
                    }

                    if (item.CARD3 != 0)
                    {
                        dataRow["Time3"] = item.CARD3.IntToTimeString();

                    }
                    else
                    {
                        dataRow["Time3"] = "";
                    }

                    if (item.CARD4 != 0)
                    {
                        dataRow["Time4"] = item.CARD4.IntToTimeString();

                    }
                    else
                    {
                        dataRow["Time4"] = "";
                    }

                    if (item.CARD5 != 0)
                    {
                        dataRow["Time5"] = item.CARD5.IntToTimeString();

                    }
                    else
                    {
                        dataRow["Time5"] = "";
                    }

                    if (item.CARD6 != 0)
                    {
                        dataRow["Time6"] = item.CARD6.IntToTimeString();

                    }
                    else
                    {
                        dataRow["Time6"] = "";
                    }

                    if (item.CARD7 != 0)
                    {
                        dataRow["Time7"] = item.CARD7.IntToTimeString();

                    }
                    else
                    {
                        dataRow["Time7"] = "";
                    }

                    if (item.CARD8 != 0)
                    {
                        dataRow["Time8"] = item.CARD8.IntToTimeString();

                    }
                    else
                    {
                        dataRow["Time8"] = "";
                    }

                    if (item.CARD9 != 0)
                    {
                        dataRow["Time9"] = item.CARD9.IntToTimeString();

                    }
                    else
                    {
                        dataRow["Time9"] = "";
                    }


                    if (item.CARD10 != 0)
                    {
                        dataRow["Time10"] = item.CARD10.IntToTimeString();

                    }
                    else
                    {
                        dataRow["Time10"] = "";
                    }

                    if (item.CARD11 != 0)
                    {
                        dataRow["Time11"] = item.CARD11.IntToTimeString();

                    }
                    else
                    {
                        dataRow["Time11"] = "";
                    }


                    if (item.CARD12 != 0)
                    {
                        dataRow["Time12"] = item.CARD12.IntToTimeString();

                    }
                    else
                    {
                        dataRow["Time12"] = "";
                    }





                    // These assignments use the names Strdate and StrDay while the columns are
                    // strDate and strDay. DataTable lookup falls back to a case-insensitive match,
                    // so the values land in those columns.
                    dataRow["Strdate"] = item.PersianDigitdate_;
                    dataRow["StrDay"] = item.Persiandate_;
                    dataRow["Shift_no"] = item.Shift_no;
                    // Shift_no 50 is shown as fixed text instead of the number; GetForColorRozaneh
                    // and GetShiftMorMam test for that same text. The Shift_no column keeps the
                    // raw number.
                    if (item.Shift_no != 50)
                    {
                        dataRow["Shift"] = item.Shift_no.ToString();
                    }
                    else
                    {
                        dataRow["Shift"] = "تعطیل";
                    }




                    // Each ModifyN keeps the bool Time_ModifyN as text, which GetChangedStatus
                    // turns back into a bool.
                    dataRow["Modify12"] = item.Time_Modify12;
                    dataRow["Modify11"] = item.Time_Modify11;
                    dataRow["Modify10"] = item.Time_Modify10;
                    dataRow["Modify9"] = item.Time_Modify9;
                    dataRow["Modify8"] = item.Time_Modify8;
                    dataRow["Modify7"] = item.Time_Modify7;
                    dataRow["Modify6"] = item.Time_Modify6;
                    dataRow["Modify5"] = item.Time_Modify5;
                    dataRow["Modify4"] = item.Time_Modify4;
                    dataRow["Modify3"] = item.Time_Modify3;
                    dataRow["Modify2"] = item.Time_Modify2;
                    dataRow["Modify1"] = item.Time_Modify1;



                    // The STATUSN text is the baseline that btnSave_Click compares with
                    // hdtxtInputN to decide whether slot N changed.
                    dataRow["STATUS1"] = item.STATUS1;
                    dataRow["STATUS2"] = item.STATUS2;
                    dataRow["STATUS3"] = item.STATUS3;
                    dataRow["STATUS4"] = item.STATUS4;
                    dataRow["STATUS5"] = item.STATUS5;
                    dataRow["STATUS6"] = item.STATUS6;
                    dataRow["STATUS7"] = item.STATUS7;
                    dataRow["STATUS8"] = item.STATUS8;
                    dataRow["STATUS9"] = item.STATUS9;
                    dataRow["STATUS10"] = item.STATUS10;
                    dataRow["STATUS11"] = item.STATUS11;
                    dataRow["STATUS12"] = item.STATUS12;

                    // Date1_ holds the text of the day value. btnSave_Click and CheckEsteelaji
                    // parse it back with double.Parse, so it must remain plain numeric text.
                    dataRow["Date1_"] = item.Date1_.ToString();
                    dataRow["MOR_Mam"] = item.MOR_Mam;
                    // ID starts at 2 and rises by one: the first three rows get "2", "3" and "4".
                    dataRow["ID"] = (rowCount + 2).ToString();
                    rowCount++;
                    dataTable.Rows.Add(dataRow);
                    // Each added row is marked unchanged straight away; the table is only read
                    // afterwards and never saved back.
                    dataTable.AcceptChanges();
                }
                return dataTable;
            }

            catch (Exception)
            {
                // The outer catch covers the date selection, FillIo and row building; failures
                // there give the general error text and an empty table.
                UcMessageBox1.Text = "بروز خطا در نرم افزار";
                return new DataTable();
            }
        }

        /// <summary>
        /// Runs for each row as it is created, both on binding and when the grid is rebuilt from
        /// view state, so the client handlers are present on postback pages too. RowState is a flag
        /// set, so rows whose state also includes Edit, Selected or Insert fail the equality test
        /// and get no handlers.
        /// </summary>
        protected void gridView_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (e.Row.RowState == DataControlRowState.Normal || e.Row.RowState == DataControlRowState.Alternate)
                {
                    // TabIndex -1 keeps rows out of the tab order. onclick passes the row index to
                    // SelectRow, onkeydown returns SelectSibling's result, and onselectstart
                    // returning false blocks text selection in the row.
                    e.Row.TabIndex = -1;
                    e.Row.Attributes["onclick"] = string.Format("javascript:SelectRow(this, {0});", e.Row.RowIndex);
                    e.Row.Attributes["onkeydown"] = "javascript:return SelectSibling(event);";
                    e.Row.Attributes["onselectstart"] = "javascript:return false;";

                }
            }
        }
        /// <summary>
        /// Reloads the page for the same employee with the newly chosen Mount. TraverseType is not
        /// carried, so the radio list is not restored from the query on the next load.
        /// </summary>
        protected void drpMount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (hdEmp_No.Value != "0")
            {
                Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}", hdEmp_No.Value, drpMount.SelectedValue));
            }
            else
            {
                Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}", Request.QueryString["EmpID"], drpMount.SelectedValue));
            }
        }

        /// <summary>
        /// Resolves the current employee, then asks for the next one in the order picked in
        /// radioTraverse. Values 1 to 5 select EMPLOYEE_GetNextID, EMPLOYEE_GetNextBySectionID,
        /// EMPLOYEE_GetNextByGroupID, EMPLOYEE_GetNextIDByFamily and EMPLOYEE_GetNextByPosID. Each
        /// receives the current number, the session UserName and SectionsNo. A parse failure stops
        /// with one message, and an exception in the lookup block shows the other.
        /// </summary>
        protected void btnNext_Click(object sender, EventArgs e)
        {
            double EmpNo = 0;
            try
            {
                if (hdEmp_No.Value != "0")
                {
                    EmpNo = double.Parse(hdEmp_No.Value);
                }
                else
                {
                    EmpNo = double.Parse(Request.QueryString["EmpID"]);
                }
            }
            catch (Exception)
            {
                UcMessageBox1.Text = "بروز خطا در سیستم";
                return;
            }

            try
            {

                // A value outside 1 to 5 matches no branch, and the page simply renders again.
                if (radioTraverse.SelectedValue.ToString() == "1")
                {
                    double NextID = _stProvider.EMPLOYEE_GetNextID(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                    hdMainEmpNo.Value = NextID.ToString();
                    // Response.Redirect with one argument ends the request. The next request
                    // builds the page for NextID with the month taken from drpMount, which
                    // GetDataSource set from the Mount query value.
                    Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=1", NextID.ToString(), drpMount.SelectedValue));
                }
                else
                {
                    if (radioTraverse.SelectedValue.ToString() == "2")
                    {
                        double SecondID = _stProvider.EMPLOYEE_GetNextBySectionID(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                        {
                            hdMainEmpNo.Value = SecondID.ToString();
                            Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=2", SecondID.ToString(), drpMount.SelectedValue));
                        }

                    }
                    else
                    {
                        if (radioTraverse.SelectedValue.ToString() == "3")
                        {
                            double GroupID = _stProvider.EMPLOYEE_GetNextByGroupID( EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                            {
                                hdMainEmpNo.Value = GroupID.ToString();
                                Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=3", GroupID.ToString(), drpMount.SelectedValue));
                            }

                        }
                        else
                        {

                            if (radioTraverse.SelectedValue.ToString() == "4")
                            {
                                double FamillyID = _stProvider.EMPLOYEE_GetNextIDByFamily(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                                {
                                    hdMainEmpNo.Value = FamillyID.ToString();
                                    Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=4", FamillyID.ToString(), drpMount.SelectedValue, drpMount.SelectedValue));
                                }

                            }
                            else
                            {
                                if (radioTraverse.SelectedValue.ToString() == "5")
                                {
                                    double FamillyID = _stProvider.EMPLOYEE_GetNextByPosID(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                                    {
                                        hdMainEmpNo.Value = FamillyID.ToString();
                                        Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=5", FamillyID.ToString(), drpMount.SelectedValue));
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch 
            {
                // The bare catch shows this fixed text for any exception raised inside the lookup
                // and redirect block.
                UcMessageBox1.Text = "آخرین نفر";
            }
        }

        /// <summary>
        /// Same pattern as btnNext_Click, with EMPLOYEE_PrevID, EMPLOYEE_GetPrevBySectionID,
        /// EMPLOYEE_GetPrevByGroupID, EMPLOYEE_GetPrevIDByFamily and EMPLOYEE_GetPrevByPosID, and
        /// the same two failure texts.
        /// </summary>
        protected void btnPrev_Click(object sender, EventArgs e)
        {
            double EmpNo = 0;
            try
            {
                if (hdEmp_No.Value != "0")
                {
                    EmpNo = double.Parse(hdEmp_No.Value);
                }
                else
                {
                    EmpNo = double.Parse(Request.QueryString["EmpID"]);
                }
            }
            catch (Exception)
            {
                UcMessageBox1.Text = "بروز خطا در سیستم";
                return;
            }

            try
            {

                if (radioTraverse.SelectedValue.ToString() == "1")
                {
                    // Mode 1 steps by employee number with EMPLOYEE_PrevID, limited by the same
                    // session values as the other modes.
                    double Next = _stProvider.EMPLOYEE_PrevID(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                    hdMainEmpNo.Value = Next.ToString();
                    Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=1", Next.ToString(), drpMount.SelectedValue));
                }
                else
                {
                    if (radioTraverse.SelectedValue.ToString() == "2")
                    {
                        double NextID = _stProvider.EMPLOYEE_GetPrevBySectionID(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                        {
                            hdMainEmpNo.Value = NextID.ToString();
                            Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=2", NextID.ToString(), drpMount.SelectedValue));
                        }
                    }
                    else
                    {
                        if (radioTraverse.SelectedValue.ToString() == "3")
                        {
                            double NextID = _stProvider.EMPLOYEE_GetPrevByGroupID(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                            {
                                hdMainEmpNo.Value = NextID.ToString();
                                Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=3", NextID.ToString(), drpMount.SelectedValue));
                            }
                        }
                        else
                        {
                            if (radioTraverse.SelectedValue.ToString() == "4")
                            {
                                double NextID = _stProvider.EMPLOYEE_GetPrevIDByFamily(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                                {
                                    hdMainEmpNo.Value = NextID.ToString();
                                    Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=4", NextID.ToString(), drpMount.SelectedValue, drpMount.SelectedValue));
                                }
                            }
                            else
                            {
                                if (radioTraverse.SelectedValue.ToString() == "5")
                                {
                                    double NextID = _stProvider.EMPLOYEE_GetPrevByPosID(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                                    {
                                        hdMainEmpNo.Value = NextID.ToString();
                                        Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=5", NextID.ToString(), drpMount.SelectedValue));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch 
            {
                UcMessageBox1.Text = "آخرین نفر";
            }
        }

        /// <summary>
        /// EMPLOYEE_Last and EMPLOYEE_LastFamily take only the user name and SectionsNo, while
        /// EMPLOYEE_LastBySection, EMPLOYEE_LastByGroup and EMPLOYEE_LastByPos also take the
        /// current number. The parse of that number still runs first for every mode.
        /// </summary>
        protected void btnLast_Click(object sender, EventArgs e)
        {
            double EmpNo = 0;
            try
            {
                if (hdEmp_No.Value != "0")
                {
                    EmpNo = double.Parse(hdEmp_No.Value);
                }
                else
                {
                    EmpNo = double.Parse(Request.QueryString["EmpID"]);
                }
            }
            catch (Exception)
            {
                UcMessageBox1.Text = "بروز خطا در سیستم";
                return;
            }

            try
            {
                if (radioTraverse.SelectedValue.ToString() == "1")
                {
                    // The result is passed straight to the redirect; unlike btnNext_Click,
                    // hdMainEmpNo is not set here.
                    double NextID = _stProvider.EMPLOYEE_Last(Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                    Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=1", NextID.ToString(), drpMount.SelectedValue));
                }
                else
                {
                    if (radioTraverse.SelectedValue.ToString() == "2")
                    {
                        double NextID = _stProvider.EMPLOYEE_LastBySection(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                        {
                            Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=2", NextID.ToString(), drpMount.SelectedValue));
                        }

                    }
                    else
                    {
                        if (radioTraverse.SelectedValue.ToString() == "3")
                        {
                            double NextID = _stProvider.EMPLOYEE_LastByGroup(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                            {
                                Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=3", NextID.ToString(), drpMount.SelectedValue));
                            }

                        }
                    }
                }
                // Modes 4 and 5 are tested after the 1 to 3 chain. A redirect ends the request, so
                // this block decides the outcome only when the mode is 4 or 5.
                if (radioTraverse.SelectedValue.ToString() == "4")
                {
                    double NextID = _stProvider.EMPLOYEE_LastFamily(Session["UserName"].ToString(), Session["SectionsNo"].ToString());
     
                    {
                        Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=4", NextID.ToString(), drpMount.SelectedValue));
                    }

                }
                else
                {
                    if (radioTraverse.SelectedValue.ToString() == "5")
                    {
                        double NextID = _stProvider.EMPLOYEE_LastByPos(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                        {
                            Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=5", NextID.ToString(), drpMount.SelectedValue));
                        }

                    }
                }
            }
            catch 
            {
                // Shown for any exception raised in the block, with the same text as the other
                // navigation handlers.
                UcMessageBox1.Text = "آخرین نفر";
            }
        }

        /// <summary>
        /// Same pattern as btnLast_Click with EMPLOYEE_First, EMPLOYEE_FirstBySection,
        /// EMPLOYEE_FirstByGroup, EMPLOYEE_FirstFamily and EMPLOYEE_FirstByPos. The mode-1 and
        /// mode-4 calls take no current number.
        /// </summary>
        protected void btnFirst_Click(object sender, EventArgs e)
        {
            double EmpNo = 0;
            try
            {
                if (hdEmp_No.Value != "0")
                {
                    EmpNo = double.Parse(hdEmp_No.Value);
                }
                else
                {
                    EmpNo = double.Parse(Request.QueryString["EmpID"]);
                }
            }
            catch (Exception)
            {
                UcMessageBox1.Text = "بروز خطا در سیستم";
                return;
            }

            try
            {
                // The mode tests are separate ifs, but a redirect ends the request, so at most one
                // lookup leads to navigation.
                if (radioTraverse.SelectedValue.ToString() == "1")
                {
                    double atEmployeeFirst = _stProvider.EMPLOYEE_First(Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                    hdMainEmpNo.Value = atEmployeeFirst.ToString();
                    Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=1", atEmployeeFirst.ToString(), drpMount.SelectedValue));
                }
                if (radioTraverse.SelectedValue.ToString() == "2")
                {
                    double atEmployeeFirst = _stProvider.EMPLOYEE_FirstBySection(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                    hdMainEmpNo.Value = atEmployeeFirst.ToString();
                    Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=2", atEmployeeFirst.ToString(), drpMount.SelectedValue));
                }
                if (radioTraverse.SelectedValue.ToString() == "3")
                {
                    double atEmployeeFirst = _stProvider.EMPLOYEE_FirstByGroup(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                    hdMainEmpNo.Value = atEmployeeFirst.ToString();
                    Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=3", atEmployeeFirst.ToString(), drpMount.SelectedValue));
                }
                else
                {
                    if (radioTraverse.SelectedValue.ToString() == "4")
                    {
                        double atEmployeeFirst = _stProvider.EMPLOYEE_FirstFamily(Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                        hdMainEmpNo.Value = atEmployeeFirst.ToString();
                        Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=4", atEmployeeFirst.ToString(), drpMount.SelectedValue, drpMount.SelectedValue));
                    }
                    if (radioTraverse.SelectedValue.ToString() == "5")
                    {
                        double atEmployeeFirst = _stProvider.EMPLOYEE_FirstByPos(EmpNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                        hdMainEmpNo.Value = atEmployeeFirst.ToString();
                        Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}&TraverseType=5", atEmployeeFirst.ToString(), drpMount.SelectedValue));
                    }
                }
            }
            catch 
            {
                UcMessageBox1.Text = "آخرین نفر";
            }
        }

        /// <summary>
        /// Counts grid rows whose posted hdlblDailyNew value is 60, and returns false when that
        /// count is above EMP_ESTE of the latest PARMFILE row. Example: with EMP_ESTE 2, three such
        /// rows return false, and btnSave_Click then stops without saving or showing a message. A
        /// hidden value that is empty or not a number makes int.Parse throw out of the click
        /// handler.
        /// </summary>
        protected bool CheckEsteelaji()
        {
            bool returnBool = true;
            int exitCount = 0;
            int shiftCount = 0;
            DataTable dtDGrid = GetDataSource();
            List<Daily> lstSaati = new List<Daily>();
            List<Daily> lstRoozaneh = new List<Daily>();

            int index = -1;
            foreach (GridViewRow row in gridView.Rows)
            {
                index = index + 1;
                HiddenField TopckhHidden = (HiddenField)row.FindControl("hdShift");
                HiddenField OldDaily = (HiddenField)row.FindControl("hdlblDaily");

                // hdlblDailyNew is the same field that btnSave_Click reads as the day's daily
                // code.
                HiddenField hdDaily = (HiddenField)row.FindControl("hdlblDailyNew");
                double empNo = 0;
                if (hdEmp_No.Value == "0")
                {
                    empNo = double.Parse(Request.QueryString["EmpID"]);
                }
                else
                {
                    empNo = double.Parse(hdEmp_No.Value);
                }
                double tarDate = double.Parse(dtDGrid.Rows[index]["Date1_"].ToString());
                shiftCount = int.Parse(hdDaily.Value);
                // Only a value of exactly 60 counts toward the limit.
                if (shiftCount == 60)
                {
                    exitCount++;
                }
            }
            PARMFILE parm = _stProvider.PARMFILE_GetLast();
            // The test is strictly greater, so a count equal to EMP_ESTE passes.
            if (exitCount>parm.EMP_ESTE)
            {
                returnBool = false;
            }
            return returnBool;
           
        }

        /// <summary>
        /// For each grid row, it groups equal consecutive daily codes into runs written as MOR_MAM
        /// records. It reconciles each of the twelve punch slots with what GetDataSource loaded,
        /// doing a DataFile insert, delete or update with a UserChangeTradod log row. For IS_UNIQ
        /// employees it copies hdShift into that day's S field of an EMP_SHIF. After the loop the
        /// shift record is stored, split over two stored months when StartDay is not 1, and the
        /// page redirects to itself so the grid shows stored data.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Stops silently when CheckEsteelaji finds more rows with daily code 60 than EMP_ESTE
            // allows.
            if (!CheckEsteelaji())
            {
                return;
            }

            double empNo = 0;
            if (hdEmp_No.Value == "0")
            {
                empNo = double.Parse(Request.QueryString["EmpID"]);
            }
            else
            {
                empNo = double.Parse(hdEmp_No.Value);
            }
            // Month and year for EMP_SHIF come from the Mount query value and CurrentYear; the
            // posted drpMount is not read.
            short month = short.Parse(Request.QueryString["Mount"]);
            short year = CurrentYear;
            EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(empNo);
            // Filled during the loop and stored after it; S fields for days the loop does not set
            // keep their default.
            EMP_SHIF empShif = new EMP_SHIF();
            empShif.MONTH_ = month;
            empShif.EMP_NO = empNo;
            empShif.YEAR_ = year;

            // Reloaded so each grid row can be compared with the values stored before the edit;
            // index i of dtDGrid must be the same day as gridView.Rows[i].
            DataTable dtDGrid = GetDataSource();
            // lstRoozaneh holds the open run of days, all with the same non-zero code except
            // possibly the day just added. lstSaati receives a finished run just before it is
            // written.
            List<Daily> lstSaati = new List<Daily>();
            List<Daily> lstRoozaneh = new List<Daily>();
            int index = -1;
            foreach (GridViewRow row in gridView.Rows)
            {
                index = index + 1;
                HiddenField TopckhHidden = (HiddenField)row.FindControl("hdShift");

                // Each txtInputN holds the posted time for slot N, and hdtxtInputN holds its
                // posted status code.
                TextBox txt12 = (TextBox)row.FindControl("txtInput12");
                HiddenField Radif12 = (HiddenField)row.FindControl("hdtxtInput12");

                TextBox txt11 = (TextBox)row.FindControl("txtInput11");
                HiddenField Radif11 = (HiddenField)row.FindControl("hdtxtInput11");

                TextBox txt10 = (TextBox)row.FindControl("txtInput10");
                HiddenField Radif10 = (HiddenField)row.FindControl("hdtxtInput10");

                TextBox txt9 = (TextBox)row.FindControl("txtInput9");
                HiddenField Radif9 = (HiddenField)row.FindControl("hdtxtInput9");

                TextBox txt8 = (TextBox)row.FindControl("txtInput8");
                HiddenField Radif8 = (HiddenField)row.FindControl("hdtxtInput8");

                TextBox txt7 = (TextBox)row.FindControl("txtInput7");
                HiddenField Radif7 = (HiddenField)row.FindControl("hdtxtInput7");

                TextBox txt6 = (TextBox)row.FindControl("txtInput6");
                HiddenField Radif6 = (HiddenField)row.FindControl("hdtxtInput6");

                TextBox txt5 = (TextBox)row.FindControl("txtInput5");
                HiddenField Radif5 = (HiddenField)row.FindControl("hdtxtInput5");

                TextBox txt4 = (TextBox)row.FindControl("txtInput4");
                HiddenField Radif4 = (HiddenField)row.FindControl("hdtxtInput4");

                TextBox txt3 = (TextBox)row.FindControl("txtInput3");
                HiddenField Radif3 = (HiddenField)row.FindControl("hdtxtInput3");

                TextBox txt2 = (TextBox)row.FindControl("txtInput2");
                HiddenField Radif2 = (HiddenField)row.FindControl("hdtxtInput2");

                TextBox txt1 = (TextBox)row.FindControl("txtInput1");
                HiddenField Radif1 = (HiddenField)row.FindControl("hdtxtInput1");


                HiddenField OldDaily = (HiddenField)row.FindControl("hdlblDaily");

                // hdlblDailyNew carries the day's posted daily code, read with int.Parse below.
                HiddenField hdDaily = (HiddenField)row.FindControl("hdlblDailyNew");

                // The employee number is resolved again for each row, with the same rule as above.
                empNo = 0;
                if (hdEmp_No.Value == "0")
                {
                    empNo = double.Parse(Request.QueryString["EmpID"]);
                }
                else
                {
                    empNo = double.Parse(hdEmp_No.Value);
                }

                // tarDate is this row's day value, parsed from Date1_ of the matching dtDGrid row
                // and used as the key for the MOR_MAM and DataFile calls.
                double tarDate = double.Parse(dtDGrid.Rows[index]["Date1_"].ToString());



                Daily tarDaily = new Daily();
                tarDaily.DailyCode = int.Parse(hdDaily.Value);
                tarDaily.Day = tarDate;

                // A run opens at the first non-zero code. Once a run is open, every following day
                // is appended, zero or not, so any change of code, including a change to zero, is
                // caught by the next test.
                if (tarDaily.DailyCode != 0 || lstRoozaneh.Count > 0)
                {
                    lstRoozaneh.Add(tarDaily);
                }

                // Trace for codes 0, 5, 5, 7, 0 on days d0 to d4. d0 is skipped, and d1 and d2
                // form [5,5]. d3 makes [5,5,7], so d1 and d2 are flushed as one type-5 record from
                // d1 to d2, leaving [7]. d4 makes [7,0], so d3 is flushed as a one-day type-7
                // record and the remaining [0] is cleared.
                if (lstRoozaneh.Count > 1)
                {
                    if (lstRoozaneh[lstRoozaneh.Count - 2].DailyCode != lstRoozaneh[lstRoozaneh.Count - 1].DailyCode)
                    {
                        int Deleterecord = 0;
                        // Every day of the run except the newest is handled in turn. An existing
                        // MOR_MAM exactly on that day is copied into LogMor_Mam with Status 1
                        // before the delete, and the day then moves into lstSaati.
                        for (int i=0; i<lstRoozaneh.Count-1; i++)
                        {
                            MOR_MAM mormam = _stProvider.Mor_Mam_GetByEmpNoSDateEDate(empNo, lstRoozaneh[i].Day, lstRoozaneh[i].Day);
                            if (mormam != null)
                            {
                                LogMor_Mam log = new LogMor_Mam();

                                // The user entity comes from session under
                                // CurrentSession.USERINFO. Text fields of the log pass through
                                // ConvertXorToString, while dates, Babat and RefNumber are copied
                                // unchanged.
                                UserSessionEntity currentUser = (UserSessionEntity)Session[CurrentSession.USERINFO.ToString()];

                                log.Emp_No = mormam.EMP_NO.ToString().ConvertXorToString();

                                log.UserID = currentUser.UserName.ToString().ConvertXorToString();

                                log.IssueDate = (double)mormam.ISU_DATE;

                                log.S_Date = (double)mormam.S_DATE;

                                log.E_Date = (double)mormam.E_DATE;

                                log.OldIssue = (double)mormam.ISU_DATE;

                                log.Requested = mormam.REQUESTED.ToString().ConvertXorToString();

                                log.Typ = mormam.TYP.ToString().ConvertXorToString();

                                log.Inc_Typ = mormam.INC_TYP.ToString().ConvertXorToString();

                                log.Status = 1;
                                log.Babat = mormam.BABAT;
                                log.RefNumber = mormam.RefNumber;
                                log.DateofInsert = DateTime.Now;
                                _stProvider.LogMor_Mam_Insert(log);



                            }

                            // Deletes the records on this single day whether or not one was found
                            // and logged above.
                            _stProvider.Mor_Mam_Delete(empNo, lstRoozaneh[i].Day, lstRoozaneh[i].Day);

                            Deleterecord++;
                            lstSaati.Add(lstRoozaneh[i]);
                        }

                        // Removes exactly the flushed days and keeps only the newest. If that
                        // day's code is 0 the run closes; otherwise it opens the next run.
                        lstRoozaneh.RemoveRange(0, Deleterecord);
                        if (lstRoozaneh[0].DailyCode == 0)
                        {
                            lstRoozaneh.Clear();
                        }

                        // A run of two or more days becomes one record from its first to its last
                        // day; a one-day run takes the else branch.
                        if (lstSaati.Count > 1)
                        {
                            double NextDate = lstSaati[lstSaati.Count - 1].Day;
                            double currentDate = lstSaati[0].Day;
                            // The record type comes from the first day, since all days of a
                            // flushed run share one code.
                            short MorType = (short)lstSaati[0].DailyCode;
                            // BABAT, P6 and P7 are empty and INC_TYP is 0. The issue and modify
                            // stamps come from the current clock, and REQUESTED comes from
                            // DurationCalc over the run.
                            MOR_MAM tempMormam = new MOR_MAM();
                            tempMormam.BABAT = "";
                            tempMormam.E_DATE = lstSaati[lstSaati.Count - 1].Day;
                            tempMormam.EMP_NO = empNo;
                            tempMormam.INC_TYP = 0;
                            tempMormam.ISU_DATE = DateTime.Now.ToOADate();
                            tempMormam.MODI_DATE = DateTime.Now.ToOADate();
                            tempMormam.MODI_TIME = DateTime.Now.ToLongTimeString();
                            tempMormam.P6 = "";
                            tempMormam.P7 = "";
                            tempMormam.REQUESTED = DurationCalc(lstSaati[0].Day, lstSaati[lstSaati.Count - 1].Day, MorType, (long)empNo);
                            tempMormam.S_DATE = lstSaati[0].Day;
                            tempMormam.TYP = MorType;
                            // Month window for the code 60 checks. GetDateItem item 2 is used as
                            // the year and item 1 as the month, so yearMonth is year*100 + month.
                            // For a start on day 10 of month 4 in year Y, sDay converts "Y0401"
                            // and eDay converts "Y0410", both kept as OLE Automation numbers in
                            // text.
                            double yearMonth = csFunctions.GetDateItem((double)tempMormam.S_DATE, 2) * 100 +
                                               csFunctions.GetDateItem((double)tempMormam.S_DATE, 1);
                            string sDay =
                                csFunctions.PersianToGregorian(yearMonth.ToString("0000") + "01").ToOADate().
                                    ToString();
                            string eDay =
                                csFunctions.PersianToGregorian(
                                    yearMonth.ToString("0000") +
                                    csFunctions.DayofMonth((double)tempMormam.S_DATE).ToString("00")).ToOADate().ToString();
                            // Year window: from month 1 day 1 of the start's year up to the day
                            // before month 1 day 1 of the next year.
                            string sDayOfYear =
                                csFunctions.PersianToGregorian(
                                    csFunctions.GetDateItem((double)tempMormam.S_DATE, 2) +
                                    "0101").ToOADate().ToString();
                            string eDayOfYear =
                                csFunctions.PersianToGregorian(
                                    (csFunctions.GetDateItem((double)tempMormam.S_DATE, 2) + 1) +
                                    "0101").AddDays(-1).ToOADate().ToString();
                            // Only code 60 is limited. Existing code-60 totals for the month
                            // window and the year window are fetched. The run is inserted only if
                            // the yearly total is below M_Y_ESTE, the monthly total is below
                            // EMP_ESTE, and monthly plus run length is at most EMP_ESTE. Example:
                            // EMP_ESTE 3, monthly 1 and a 3-day run give 4 > 3, so nothing is
                            // inserted, while the deletes above stay done.
                            if (MorType == 60)
                            {
                                double OccurredMonthly_Exit = _stProvider.GetEmployeePermisionsByDate((double)tempMormam.EMP_NO, 60, Convert.ToDouble(sDay), Convert.ToDouble(eDay));
                                double OccurredAnnual_Exit = _stProvider.GetEmployeePermisionsByDate((double)tempMormam.EMP_NO, 60, Convert.ToDouble(sDayOfYear), Convert.ToDouble(eDayOfYear));
                                PARMFILE parm = _stProvider.PARMFILE_GetLast();
                                if (OccurredAnnual_Exit < int.Parse(parm.M_Y_ESTE))
                                {
                                    if (OccurredMonthly_Exit < parm.EMP_ESTE)
                                    {
                                        if (OccurredMonthly_Exit + lstSaati.Count <= parm.EMP_ESTE)
                                        {
                                            _stProvider.Mor_Mam_Insert(tempMormam);
                                        }
                                    }

                                }
                            }
                            else
                            {
                                // Every other code is inserted with no limit check.
                                _stProvider.Mor_Mam_Insert(tempMormam);
                            }
                            // Empties lstSaati for the next finished run.
                            lstSaati.Clear();
                        }
                        else
                        {
                            // One-day run: S_DATE and E_DATE are the same day, and DurationCalc
                            // gets that day as both bounds.
                            double currentDate = lstSaati[0].Day;
                            short MorType = (short)lstSaati[0].DailyCode;
                            MOR_MAM tempMormam = new MOR_MAM();
                            tempMormam.BABAT = "";
                            tempMormam.E_DATE = currentDate;
                            tempMormam.EMP_NO = empNo;
                            tempMormam.INC_TYP = 0;
                            tempMormam.ISU_DATE = DateTime.Now.ToOADate();
                            tempMormam.MODI_DATE = DateTime.Now.ToOADate();
                            tempMormam.MODI_TIME = DateTime.Now.ToLongTimeString();
                            tempMormam.P6 = "";
                            tempMormam.P7 = "";
                            tempMormam.REQUESTED = DurationCalc(currentDate, currentDate, MorType, (long)empNo);
                            tempMormam.S_DATE = lstSaati[0].Day;
                            tempMormam.TYP = MorType;
                            double yearMonth = csFunctions.GetDateItem((double)tempMormam.S_DATE, 2) * 100 +
                                               csFunctions.GetDateItem((double)tempMormam.S_DATE, 1);
                            string sDay =
                                csFunctions.PersianToGregorian(yearMonth.ToString("0000") + "01").ToOADate().
                                    ToString();
                            string eDay =
                                csFunctions.PersianToGregorian(
                                    yearMonth.ToString("0000") +
                                    csFunctions.DayofMonth((double)tempMormam.S_DATE).ToString("00")).ToOADate().ToString();
                            string sDayOfYear =
                                csFunctions.PersianToGregorian(
                                    csFunctions.GetDateItem((double)tempMormam.S_DATE, 2) +
                                    "0101").ToOADate().ToString();
                            string eDayOfYear =
                                csFunctions.PersianToGregorian(
                                    (csFunctions.GetDateItem((double)tempMormam.S_DATE, 2) + 1) +
                                    "0101").AddDays(-1).ToOADate().ToString();
                            if (MorType == 60)
                            {
                                double OccurredMonthly_Exit = _stProvider.GetEmployeePermisionsByDate((double)tempMormam.EMP_NO, 60, Convert.ToDouble(sDay), Convert.ToDouble(eDay));
                                double OccurredAnnual_Exit = _stProvider.GetEmployeePermisionsByDate((double)tempMormam.EMP_NO, 60, Convert.ToDouble(sDayOfYear), Convert.ToDouble(eDayOfYear));
                                PARMFILE parm = _stProvider.PARMFILE_GetLast();
                                // The one-day limit needs a yearly total below M_Y_ESTE and
                                // monthly total plus 1 at most EMP_ESTE. M_Y_ESTE goes through
                                // int.Parse, so it must hold digits.
                                if (OccurredAnnual_Exit < int.Parse(parm.M_Y_ESTE))
                                {
                                    if (OccurredMonthly_Exit + lstSaati.Count <= parm.EMP_ESTE)
                                    {
                                        _stProvider.Mor_Mam_Insert(tempMormam);
                                    }
                                }
                            }
                            else
                            {
                                _stProvider.Mor_Mam_Insert(tempMormam);
                            }
                            lstSaati.Clear();
                        }



                    }
                }

                // On the last grid row, the open run, which already includes this row, is flushed.
                // Its days are logged and deleted as above, then written as one record.
                if (gridView.Rows.Count - 1 == index)
                {
                    // Every day of the remaining run is cleared here, including the newest,
                    // because no later row will close it.
                    for (int i = 0; i < lstRoozaneh.Count; i++)
                    {
                        MOR_MAM mormam = _stProvider.Mor_Mam_GetByEmpNoSDateEDate(empNo, lstRoozaneh[i].Day, lstRoozaneh[i].Day);
                        if (mormam != null)
                        {
                            LogMor_Mam log = new LogMor_Mam();

                            UserSessionEntity currentUser = (UserSessionEntity)Session[CurrentSession.USERINFO.ToString()];

                            log.Emp_No = mormam.EMP_NO.ToString().ConvertXorToString();

                            log.UserID = currentUser.UserName.ToString().ConvertXorToString();

                            log.IssueDate = (double)mormam.ISU_DATE;

                            log.S_Date = (double)mormam.S_DATE;

                            log.E_Date = (double)mormam.E_DATE;

                            log.OldIssue = (double)mormam.ISU_DATE;

                            log.Requested = mormam.REQUESTED.ToString().ConvertXorToString();

                            log.Typ = mormam.TYP.ToString().ConvertXorToString();

                            log.Inc_Typ = mormam.INC_TYP.ToString().ConvertXorToString();

                            log.Status = 1;
                            log.Babat = mormam.BABAT;
                            log.RefNumber = mormam.RefNumber;
                            log.DateofInsert = DateTime.Now;
                            _stProvider.LogMor_Mam_Insert(log);



                        }

                        _stProvider.Mor_Mam_Delete(empNo, lstRoozaneh[i].Day, lstRoozaneh[i].Day);
                            
                    }

                    // For a final run of two or more days, code 60 is inserted when the yearly
                    // total is below M_Y_ESTE and the monthly total is below EMP_ESTE; the run
                    // length does not enter this test. Example: EMP_ESTE 3, monthly 2 and a final
                    // 3-day run are inserted.
                    if (lstRoozaneh.Count > 1)
                    {
                        double NextDate = lstRoozaneh[lstRoozaneh.Count-1].Day;
                        double currentDate = lstRoozaneh[0].Day;
                        short MorType = (short)lstRoozaneh[0].DailyCode;
                        MOR_MAM tempMormam = new MOR_MAM();
                        tempMormam.BABAT = "";
                        tempMormam.E_DATE = lstRoozaneh[lstRoozaneh.Count - 1].Day;
                        tempMormam.EMP_NO = empNo;
                        tempMormam.INC_TYP = 0;
                        tempMormam.ISU_DATE = DateTime.Now.ToOADate();
                        tempMormam.MODI_DATE = DateTime.Now.ToOADate();
                        tempMormam.MODI_TIME = DateTime.Now.ToLongTimeString();
                        tempMormam.P6 = "";
                        tempMormam.P7 = "";
                        tempMormam.REQUESTED = DurationCalc(lstRoozaneh[0].Day, lstRoozaneh[lstRoozaneh.Count - 1].Day, MorType, (long)empNo);
                        tempMormam.S_DATE = lstRoozaneh[0].Day;
                        tempMormam.TYP = MorType;
                        double yearMonth = csFunctions.GetDateItem((double)tempMormam.S_DATE, 2) * 100 +
                                           csFunctions.GetDateItem((double)tempMormam.S_DATE, 1);
                        string sDay =
                            csFunctions.PersianToGregorian(yearMonth.ToString("0000") + "01").ToOADate().
                                ToString();
                        string eDay =
                            csFunctions.PersianToGregorian(
                                yearMonth.ToString("0000") +
                                csFunctions.DayofMonth((double)tempMormam.S_DATE).ToString("00")).ToOADate().ToString();
                        string sDayOfYear =
                            csFunctions.PersianToGregorian(
                                csFunctions.GetDateItem((double)tempMormam.S_DATE, 2) +
                                "0101").ToOADate().ToString();
                        string eDayOfYear =
                            csFunctions.PersianToGregorian(
                                (csFunctions.GetDateItem((double)tempMormam.S_DATE, 2) + 1) +
                                "0101").AddDays(-1).ToOADate().ToString();
                        // Same month and year windows as the mid-month flush, computed from this
                        // run's first day.
                        if (MorType == 60)
                        {
                            double OccurredMonthly_Exit = _stProvider.GetEmployeePermisionsByDate((double)tempMormam.EMP_NO, 60, Convert.ToDouble(sDay), Convert.ToDouble(eDay));
                            double OccurredAnnual_Exit = _stProvider.GetEmployeePermisionsByDate((double)tempMormam.EMP_NO, 60, Convert.ToDouble(sDayOfYear), Convert.ToDouble(eDayOfYear));
                            PARMFILE parm = _stProvider.PARMFILE_GetLast();
                            if (OccurredAnnual_Exit < int.Parse(parm.M_Y_ESTE))
                            {
                                if (OccurredMonthly_Exit < parm.EMP_ESTE)
                                {
                                    _stProvider.Mor_Mam_Insert(tempMormam);
                                }

                            }

                        }
                        else
                        {
                            _stProvider.Mor_Mam_Insert(tempMormam);
                        }
                    }
                    else if (lstRoozaneh.Count == 1)
                    {
                        
                        // A single remaining day is written as a one-day record using the
                        // end-of-month limits.
                        double currentDate = lstRoozaneh[0].Day;
                        short MorType = (short)lstRoozaneh[0].DailyCode;
                        MOR_MAM tempMormam = new MOR_MAM();
                        tempMormam.BABAT = "";
                        tempMormam.E_DATE = currentDate;
                        tempMormam.EMP_NO = empNo;
                        tempMormam.INC_TYP = 0;
                        tempMormam.ISU_DATE = DateTime.Now.ToOADate();
                        tempMormam.MODI_DATE = DateTime.Now.ToOADate();
                        tempMormam.MODI_TIME = DateTime.Now.ToLongTimeString();
                        tempMormam.P6 = "";
                        tempMormam.P7 = "";
                        tempMormam.REQUESTED = DurationCalc(currentDate, currentDate, MorType, (long)empNo);
                        tempMormam.S_DATE = lstRoozaneh[0].Day;
                        tempMormam.TYP = MorType;
                        double yearMonth = csFunctions.GetDateItem((double)tempMormam.S_DATE, 2) * 100 +
                                           csFunctions.GetDateItem((double)tempMormam.S_DATE, 1);
                        string sDay =
                            csFunctions.PersianToGregorian(yearMonth.ToString("0000") + "01").ToOADate().
                                ToString();
                        string eDay =
                            csFunctions.PersianToGregorian(
                                yearMonth.ToString("0000") +
                                csFunctions.DayofMonth((double)tempMormam.S_DATE).ToString("00")).ToOADate().ToString();
                        string sDayOfYear =
                            csFunctions.PersianToGregorian(
                                csFunctions.GetDateItem((double)tempMormam.S_DATE, 2) +
                                "0101").ToOADate().ToString();
                        string eDayOfYear =
                            csFunctions.PersianToGregorian(
                                (csFunctions.GetDateItem((double)tempMormam.S_DATE, 2) + 1) +
                                "0101").AddDays(-1).ToOADate().ToString();
                        // Code 60 for a single day uses the same two conditions as the multi-day
                        // final run above.
                        if (MorType == 60)
                        {
                            double OccurredMonthly_Exit = _stProvider.GetEmployeePermisionsByDate((double)tempMormam.EMP_NO, 60, Convert.ToDouble(sDay), Convert.ToDouble(eDay));
                            double OccurredAnnual_Exit = _stProvider.GetEmployeePermisionsByDate((double)tempMormam.EMP_NO, 60, Convert.ToDouble(sDayOfYear), Convert.ToDouble(eDayOfYear));
                            PARMFILE parm = _stProvider.PARMFILE_GetLast();
                            if (OccurredAnnual_Exit < int.Parse(parm.M_Y_ESTE))
                            {
                                if (OccurredMonthly_Exit < parm.EMP_ESTE)
                                {
                                    _stProvider.Mor_Mam_Insert(tempMormam);
                                }

                            }

                        }
                        else
                        {
                            _stProvider.Mor_Mam_Insert(tempMormam);
                        }
                    }
                }


                // Slot 12, repeated below for slots 11 to 1. Stored empty and new text set to
                // anything but "00:00": insert a DataFile row and log Opration 1. Stored set and
                // new text empty once colons are removed: delete the stored time and log Opration
                // 2. Stored set and time or status changed: update old to new and log Opration 3,
                // unless the new text is "00:00".
                if (dtDGrid.Rows[index]["Time12"].ToString() == "" && txt12.Text != "" && txt12.Text != "00:00")
                {
                    // Removing the colon turns "07:45" into 745 and "23:59" into 2359. Text that
                    // is not digits after that throws out of the handler.
                    short Time12 = short.Parse(txt12.Text.Replace(":", ""));
                    short st12 = short.Parse(Radif12.Value);
                    DataFile dFile = new DataFile();
                    dFile.EMP_NO = empNo;
                    // Clock_No is fixed at 0 and MODIFY at true for every row inserted here, with
                    // STATUS taken from the slot's hidden field.
                    dFile.Clock_No = 0;
                    dFile.DATE_ = tarDate;
                    dFile.MODIFY = true;
                    dFile.STATUS = st12;
                    dFile.TIME_ = Time12;
                    _stProvider.DataFile_Insert(dFile);

                    // Each change writes one UserChangeTradod row. Time_Add holds the new time and
                    // Time_Omit the removed one, with "0" where there is none, and Opration is 1,
                    // 2 or 3 for insert, delete and update.
                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = Time12.ToString();
                    log.Time_Omit = "0";
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 1;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time12"].ToString() != "" && txt12.Text.Replace(":", "") == "" && txt12.Text != "00:00")
                {
                    // The stored time text is turned back into its number in the same way, so
                    // "08:05" deletes time 805 for this day.
                    short oTime12 = short.Parse(dtDGrid.Rows[index]["Time12"].ToString().Replace(":", ""));
                    _stProvider.DataFile_Delete(empNo, tarDate, oTime12);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = "0";
                    log.Time_Omit = oTime12.ToString();
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 2;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time12"].ToString() != "")
                {
                    // A change in either the text or the status counts. The stored text from
                    // IntToTimeString is compared as text, so the posted text must match that form
                    // exactly to count as unchanged.
                    if (txt12.Text != dtDGrid.Rows[index]["Time12"].ToString() || Radif12.Value != dtDGrid.Rows[index]["STATUS12"].ToString())
                    {
                        // Reached with "00:00", which leaves the stored time and status as they
                        // were.
                        if (txt12.Text != "" && txt12.Text != "00:00")
                        {
                            short oTime12 = short.Parse(dtDGrid.Rows[index]["Time12"].ToString().Replace(":", ""));
                            short Time12 = short.Parse(txt12.Text.Replace(":", ""));
                            short st12 = short.Parse(Radif12.Value);
                            _stProvider.DataFile_Update(empNo, tarDate, oTime12, Time12, st12);

                            UserChangeTradod log = new UserChangeTradod();
                            log.Date_Edit = DateTime.Now.ToOADate();
                            log.Date_io = tarDate;
                            log.Emp_no = empNo.ToString();
                            log.Time_Add = Time12.ToString();
                            log.Time_Omit = oTime12.ToString();
                            log.User_Name = Session["UserName"].ToString();
                            log.Opration = 3;
                            _stProvider.UserChangeTradodInsert(log);
                        }
                    }
                }

                // Slot 11 follows the same three cases, using Time11, STATUS11, txtInput11 and
                // hdtxtInput11.
                if (dtDGrid.Rows[index]["Time11"].ToString() == "" && txt11.Text != "" && txt11.Text != "00:00")
                {
                    short Time11 = short.Parse(txt11.Text.Replace(":", ""));
                    short st11 = short.Parse(Radif11.Value);
                    DataFile dFile = new DataFile();
                    dFile.EMP_NO = empNo;
                    dFile.Clock_No = 0;
                    dFile.DATE_ = tarDate;
                    dFile.MODIFY = true;
                    dFile.STATUS = st11;
                    dFile.TIME_ = Time11;
                    _stProvider.DataFile_Insert(dFile);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = Time11.ToString();
                    log.Time_Omit = "0";
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 1;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time11"].ToString() != "" && txt11.Text.Replace(":", "") == "" && txt11.Text != "00:00")
                {
                    // The delete removes the row that matches employee, day and the old slot-11
                    // time.
                    short oTime11 = short.Parse(dtDGrid.Rows[index]["Time11"].ToString().Replace(":", ""));
                    _stProvider.DataFile_Delete(empNo, tarDate, oTime11);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = "0";
                    log.Time_Omit = oTime11.ToString();
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 2;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time11"].ToString() != "")
                {
                    if (txt11.Text != dtDGrid.Rows[index]["Time11"].ToString() || Radif11.Value != dtDGrid.Rows[index]["STATUS11"].ToString())
                    {
                        if (txt11.Text != "" && txt11.Text != "00:00")
                        {
                            short oTime11 = short.Parse(dtDGrid.Rows[index]["Time11"].ToString().Replace(":", ""));
                            short Time11 = short.Parse(txt11.Text.Replace(":", ""));
                            short st11 = short.Parse(Radif11.Value);
                            _stProvider.DataFile_Update(empNo, tarDate, oTime11, Time11, st11);

                            UserChangeTradod log = new UserChangeTradod();
                            log.Date_Edit = DateTime.Now.ToOADate();
                            log.Date_io = tarDate;
                            log.Emp_no = empNo.ToString();
                            log.Time_Add = Time11.ToString();
                            log.Time_Omit = oTime11.ToString();
                            log.User_Name = Session["UserName"].ToString();
                            log.Opration = 3;
                            _stProvider.UserChangeTradodInsert(log);
                        }
                    }
                }

                // Slot 10 follows the same three cases, using Time10, STATUS10, txtInput10 and
                // hdtxtInput10.
                if (dtDGrid.Rows[index]["Time10"].ToString() == "" && txt10.Text != "" && txt10.Text != "00:00")
                {
                    short Time10 = short.Parse(txt10.Text.Replace(":", ""));
                    short st10 = short.Parse(Radif10.Value);
                    DataFile dFile = new DataFile();
                    dFile.EMP_NO = empNo;
                    dFile.Clock_No = 0;
                    dFile.DATE_ = tarDate;
                    dFile.MODIFY = true;
                    dFile.STATUS = st10;
                    dFile.TIME_ = Time10;
                    _stProvider.DataFile_Insert(dFile);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = Time10.ToString();
                    log.Time_Omit = "0";
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 1;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time10"].ToString() != "" && txt10.Text.Replace(":", "") == "" && txt10.Text != "00:00")
                {
                    short oTime10 = short.Parse(dtDGrid.Rows[index]["Time10"].ToString().Replace(":", ""));
                    _stProvider.DataFile_Delete(empNo, tarDate, oTime10);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = "0";
                    log.Time_Omit = oTime10.ToString();
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 2;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time10"].ToString() != "")
                {
                    // For slot 10, a status-only change also triggers an update with the same
                    // time.
                    if (txt10.Text != dtDGrid.Rows[index]["Time10"].ToString() || Radif10.Value != dtDGrid.Rows[index]["STATUS10"].ToString())
                    {
                        if (txt10.Text != "" && txt10.Text != "00:00")
                        {
                            short oTime10 = short.Parse(dtDGrid.Rows[index]["Time10"].ToString().Replace(":", ""));
                            short Time10 = short.Parse(txt10.Text.Replace(":", ""));
                            short st10 = short.Parse(Radif10.Value);
                            _stProvider.DataFile_Update(empNo, tarDate, oTime10, Time10, st10);

                            UserChangeTradod log = new UserChangeTradod();
                            log.Date_Edit = DateTime.Now.ToOADate();
                            log.Date_io = tarDate;
                            log.Emp_no = empNo.ToString();
                            log.Time_Add = Time10.ToString();
                            log.Time_Omit = oTime10.ToString();
                            log.User_Name = Session["UserName"].ToString();
                            log.Opration = 3;
                            _stProvider.UserChangeTradodInsert(log);
                        }
                    }
                }

                // Slot 9 follows the same three cases, using Time9, STATUS9, txtInput9 and
                // hdtxtInput9.
                if (dtDGrid.Rows[index]["Time9"].ToString() == "" && txt9.Text != "" && txt9.Text != "00:00")
                {
                    short Time9 = short.Parse(txt9.Text.Replace(":", ""));
                    short st9 = short.Parse(Radif9.Value);
                    DataFile dFile = new DataFile();
                    dFile.EMP_NO = empNo;
                    dFile.Clock_No = 0;
                    dFile.DATE_ = tarDate;
                    dFile.MODIFY = true;
                    dFile.STATUS = st9;
                    dFile.TIME_ = Time9;
                    _stProvider.DataFile_Insert(dFile);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = Time9.ToString();
                    log.Time_Omit = "0";
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 1;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time9"].ToString() != "" && txt9.Text.Replace(":", "") == "" && txt9.Text != "00:00")
                {
                    // The slot-9 delete is keyed by the stored time, not by the slot number.
                    short oTime9 = short.Parse(dtDGrid.Rows[index]["Time9"].ToString().Replace(":", ""));
                    _stProvider.DataFile_Delete(empNo, tarDate, oTime9);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = "0";
                    log.Time_Omit = oTime9.ToString();
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 2;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time9"].ToString() != "")
                {
                    if (txt9.Text != dtDGrid.Rows[index]["Time9"].ToString() || Radif9.Value != dtDGrid.Rows[index]["STATUS9"].ToString())
                    {
                        if (txt9.Text != "" && txt9.Text != "00:00")
                        {
                            short oTime9 = short.Parse(dtDGrid.Rows[index]["Time9"].ToString().Replace(":", ""));
                            short Time9 = short.Parse(txt9.Text.Replace(":", ""));
                            short st9 = short.Parse(Radif9.Value);
                            _stProvider.DataFile_Update(empNo, tarDate, oTime9, Time9, st9);

                            UserChangeTradod log = new UserChangeTradod();
                            log.Date_Edit = DateTime.Now.ToOADate();
                            log.Date_io = tarDate;
                            log.Emp_no = empNo.ToString();
                            log.Time_Add = Time9.ToString();
                            log.Time_Omit = oTime9.ToString();
                            log.User_Name = Session["UserName"].ToString();
                            log.Opration = 3;
                            _stProvider.UserChangeTradodInsert(log);
                        }
                    }
                }

                // Slot 8 follows the same three cases, using Time8, STATUS8, txtInput8 and
                // hdtxtInput8.
                if (dtDGrid.Rows[index]["Time8"].ToString() == "" && txt8.Text != "" && txt8.Text != "00:00")
                {
                    short Time8 = short.Parse(txt8.Text.Replace(":", ""));
                    short st8 = short.Parse(Radif8.Value);
                    DataFile dFile = new DataFile();
                    dFile.EMP_NO = empNo;
                    dFile.Clock_No = 0;
                    dFile.DATE_ = tarDate;
                    dFile.MODIFY = true;
                    dFile.STATUS = st8;
                    dFile.TIME_ = Time8;
                    _stProvider.DataFile_Insert(dFile);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = Time8.ToString();
                    log.Time_Omit = "0";
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 1;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time8"].ToString() != "" && txt8.Text.Replace(":", "") == "" && txt8.Text != "00:00")
                {
                    short oTime8 = short.Parse(dtDGrid.Rows[index]["Time8"].ToString().Replace(":", ""));
                    _stProvider.DataFile_Delete(empNo, tarDate, oTime8);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = "0";
                    log.Time_Omit = oTime8.ToString();
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 2;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time8"].ToString() != "")
                {
                    // A posted "00:00" in slot 8 matches this test but not the inner one, so
                    // nothing is written.
                    if (txt8.Text != dtDGrid.Rows[index]["Time8"].ToString() || Radif8.Value != dtDGrid.Rows[index]["STATUS8"].ToString())
                    {
                        if (txt8.Text != "" && txt8.Text != "00:00")
                        {
                            short oTime8 = short.Parse(dtDGrid.Rows[index]["Time8"].ToString().Replace(":", ""));
                            short Time8 = short.Parse(txt8.Text.Replace(":", ""));
                            short st8 = short.Parse(Radif8.Value);
                            _stProvider.DataFile_Update(empNo, tarDate, oTime8, Time8, st8);

                            UserChangeTradod log = new UserChangeTradod();
                            log.Date_Edit = DateTime.Now.ToOADate();
                            log.Date_io = tarDate;
                            log.Emp_no = empNo.ToString();
                            log.Time_Add = Time8.ToString();
                            log.Time_Omit = oTime8.ToString();
                            log.User_Name = Session["UserName"].ToString();
                            log.Opration = 3;
                            _stProvider.UserChangeTradodInsert(log);
                        }
                    }
                }

                // Slot 7 follows the same three cases, using Time7, STATUS7, txtInput7 and
                // hdtxtInput7.
                if (dtDGrid.Rows[index]["Time7"].ToString() == "" && txt7.Text != "" && txt7.Text != "00:00")
                {
                    short Time7 = short.Parse(txt7.Text.Replace(":", ""));
                    short st7 = short.Parse(Radif7.Value);
                    DataFile dFile = new DataFile();
                    dFile.EMP_NO = empNo;
                    dFile.Clock_No = 0;
                    dFile.DATE_ = tarDate;
                    dFile.MODIFY = true;
                    dFile.STATUS = st7;
                    dFile.TIME_ = Time7;
                    _stProvider.DataFile_Insert(dFile);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = Time7.ToString();
                    log.Time_Omit = "0";
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 1;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time7"].ToString() != "" && txt7.Text.Replace(":", "") == "" && txt7.Text != "00:00")
                {
                    // Removing a slot-7 punch logs Time_Add "0" and the old time as Time_Omit.
                    short oTime7 = short.Parse(dtDGrid.Rows[index]["Time7"].ToString().Replace(":", ""));
                    _stProvider.DataFile_Delete(empNo, tarDate, oTime7);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = "0";
                    log.Time_Omit = oTime7.ToString();
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 2;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time7"].ToString() != "")
                {
                    if (txt7.Text != dtDGrid.Rows[index]["Time7"].ToString() || Radif7.Value != dtDGrid.Rows[index]["STATUS7"].ToString())
                    {
                        if (txt7.Text != "" && txt7.Text != "00:00")
                        {
                            short oTime7 = short.Parse(dtDGrid.Rows[index]["Time7"].ToString().Replace(":", ""));
                            short Time7 = short.Parse(txt7.Text.Replace(":", ""));
                            short st7 = short.Parse(Radif7.Value);
                            _stProvider.DataFile_Update(empNo, tarDate, oTime7, Time7, st7);

                            UserChangeTradod log = new UserChangeTradod();
                            log.Date_Edit = DateTime.Now.ToOADate();
                            log.Date_io = tarDate;
                            log.Emp_no = empNo.ToString();
                            log.Time_Add = Time7.ToString();
                            log.Time_Omit = oTime7.ToString();
                            log.User_Name = Session["UserName"].ToString();
                            log.Opration = 3;
                            _stProvider.UserChangeTradodInsert(log);
                        }
                    }
                }

                // Slot 6 follows the same three cases, using Time6, STATUS6, txtInput6 and
                // hdtxtInput6.
                if (dtDGrid.Rows[index]["Time6"].ToString() == "" && txt6.Text != "" && txt6.Text != "" && txt6.Text != "00:00")
                {
                    short Time6 = short.Parse(txt6.Text.Replace(":", ""));
                    short st6 = short.Parse(Radif6.Value);
                    DataFile dFile = new DataFile();
                    dFile.EMP_NO = empNo;
                    dFile.Clock_No = 0;
                    dFile.DATE_ = tarDate;
                    dFile.MODIFY = true;
                    dFile.STATUS = st6;
                    dFile.TIME_ = Time6;
                    _stProvider.DataFile_Insert(dFile);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = Time6.ToString();
                    log.Time_Omit = "0";
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 1;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time6"].ToString() != "" && txt6.Text.Replace(":", "") == "" && txt6.Text != "00:00")
                {
                    short oTime6 = short.Parse(dtDGrid.Rows[index]["Time6"].ToString().Replace(":", ""));
                    _stProvider.DataFile_Delete(empNo, tarDate, oTime6);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = "0";
                    log.Time_Omit = oTime6.ToString();
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 2;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time6"].ToString() != "")
                {
                    // As in the other slots, the slot-6 update passes both old and new time so the
                    // stored row can be found and changed.
                    if (txt6.Text != dtDGrid.Rows[index]["Time6"].ToString() || Radif6.Value != dtDGrid.Rows[index]["STATUS6"].ToString())
                    {
                        if (txt6.Text != "" && txt6.Text != "00:00")
                        {
                            short oTime6 = short.Parse(dtDGrid.Rows[index]["Time6"].ToString().Replace(":", ""));
                            short Time6 = short.Parse(txt6.Text.Replace(":", ""));
                            short st6 = short.Parse(Radif6.Value);
                            _stProvider.DataFile_Update(empNo, tarDate, oTime6, Time6, st6);

                            UserChangeTradod log = new UserChangeTradod();
                            log.Date_Edit = DateTime.Now.ToOADate();
                            log.Date_io = tarDate;
                            log.Emp_no = empNo.ToString();
                            log.Time_Add = Time6.ToString();
                            log.Time_Omit = oTime6.ToString();
                            log.User_Name = Session["UserName"].ToString();
                            log.Opration = 3;
                            _stProvider.UserChangeTradodInsert(log);
                        }
                    }
                }

                // Slot 5 follows the same three cases, using Time5, STATUS5, txtInput5 and
                // hdtxtInput5.
                if (dtDGrid.Rows[index]["Time5"].ToString() == "" && txt5.Text != "" && txt5.Text != "00:00")
                {
                    short Time5 = short.Parse(txt5.Text.Replace(":", ""));
                    short st5 = short.Parse(Radif5.Value);
                    DataFile dFile = new DataFile();
                    dFile.EMP_NO = empNo;
                    dFile.Clock_No = 0;
                    dFile.DATE_ = tarDate;
                    dFile.MODIFY = true;
                    dFile.STATUS = st5;
                    dFile.TIME_ = Time5;
                    _stProvider.DataFile_Insert(dFile);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = Time5.ToString();
                    log.Time_Omit = "0";
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 1;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time5"].ToString() != "" && txt5.Text.Replace(":", "") == "" && txt5.Text != "00:00")
                {
                    // The slot-5 delete uses the same employee number and tarDate as every other
                    // write in this row.
                    short oTime5 = short.Parse(dtDGrid.Rows[index]["Time5"].ToString().Replace(":", ""));
                    _stProvider.DataFile_Delete(empNo, tarDate, oTime5);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = "0";
                    log.Time_Omit = oTime5.ToString();
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 2;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time5"].ToString() != "")
                {
                    if (txt5.Text != dtDGrid.Rows[index]["Time5"].ToString() || Radif5.Value != dtDGrid.Rows[index]["STATUS5"].ToString())
                    {
                        if (txt5.Text != "" && txt5.Text != "00:00")
                        {
                            short oTime5 = short.Parse(dtDGrid.Rows[index]["Time5"].ToString().Replace(":", ""));
                            short Time5 = short.Parse(txt5.Text.Replace(":", ""));
                            short st5 = short.Parse(Radif5.Value);
                            _stProvider.DataFile_Update(empNo, tarDate, oTime5, Time5, st5);

                            UserChangeTradod log = new UserChangeTradod();
                            log.Date_Edit = DateTime.Now.ToOADate();
                            log.Date_io = tarDate;
                            log.Emp_no = empNo.ToString();
                            log.Time_Add = Time5.ToString();
                            log.Time_Omit = oTime5.ToString();
                            log.User_Name = Session["UserName"].ToString();
                            log.Opration = 3;
                            _stProvider.UserChangeTradodInsert(log);
                        }
                    }
                }

                // Slot 4 follows the same three cases, using Time4, STATUS4, txtInput4 and
                // hdtxtInput4.
                if (dtDGrid.Rows[index]["Time4"].ToString() == "" && txt4.Text != "" && txt4.Text != "00:00")
                {
                    short Time4 = short.Parse(txt4.Text.Replace(":", ""));
                    short st4 = short.Parse(Radif4.Value);
                    DataFile dFile = new DataFile();
                    dFile.EMP_NO = empNo;
                    dFile.Clock_No = 0;
                    dFile.DATE_ = tarDate;
                    dFile.MODIFY = true;
                    dFile.STATUS = st4;
                    dFile.TIME_ = Time4;
                    _stProvider.DataFile_Insert(dFile);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = Time4.ToString();
                    log.Time_Omit = "0";
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 1;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time4"].ToString() != "" && txt4.Text.Replace(":", "") == "" && txt4.Text != "00:00")
                {
                    short oTime4 = short.Parse(dtDGrid.Rows[index]["Time4"].ToString().Replace(":", ""));
                    _stProvider.DataFile_Delete(empNo, tarDate, oTime4);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = "0";
                    log.Time_Omit = oTime4.ToString();
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 2;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time4"].ToString() != "")
                {
                    // Unchanged text and status in slot 4 skip all writes and log nothing.
                    if (txt4.Text != dtDGrid.Rows[index]["Time4"].ToString() || Radif4.Value != dtDGrid.Rows[index]["STATUS4"].ToString())
                    {
                        if (txt4.Text != "" && txt4.Text != "00:00")
                        {
                            short oTime4 = short.Parse(dtDGrid.Rows[index]["Time4"].ToString().Replace(":", ""));
                            short Time4 = short.Parse(txt4.Text.Replace(":", ""));
                            short st4 = short.Parse(Radif4.Value);
                            _stProvider.DataFile_Update(empNo, tarDate, oTime4, Time4, st4);

                            UserChangeTradod log = new UserChangeTradod();
                            log.Date_Edit = DateTime.Now.ToOADate();
                            log.Date_io = tarDate;
                            log.Emp_no = empNo.ToString();
                            log.Time_Add = Time4.ToString();
                            log.Time_Omit = oTime4.ToString();
                            log.User_Name = Session["UserName"].ToString();
                            log.Opration = 3;
                            _stProvider.UserChangeTradodInsert(log);
                        }
                    }
                }

                // Slot 3 follows the same three cases, using Time3, STATUS3, txtInput3 and
                // hdtxtInput3.
                if (dtDGrid.Rows[index]["Time3"].ToString() == "" && txt3.Text != "" && txt3.Text != "00:00")
                {
                    short Time3 = short.Parse(txt3.Text.Replace(":", ""));
                    short st3 = short.Parse(Radif3.Value);
                    DataFile dFile = new DataFile();
                    dFile.EMP_NO = empNo;
                    dFile.Clock_No = 0;
                    dFile.DATE_ = tarDate;
                    dFile.MODIFY = true;
                    dFile.STATUS = st3;
                    dFile.TIME_ = Time3;
                    _stProvider.DataFile_Insert(dFile);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = Time3.ToString();
                    log.Time_Omit = "0";
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 1;
                    _stProvider.UserChangeTradodInsert(log);


                }
                else if (dtDGrid.Rows[index]["Time3"].ToString() != "" && txt3.Text.Replace(":", "") == "" && txt3.Text != "00:00")
                {
                    // The stored slot-3 text must parse back to a short, which holds for the
                    // values IntToTimeString produced from CARD3.
                    short oTime3 = short.Parse(dtDGrid.Rows[index]["Time3"].ToString().Replace(":", ""));
                    _stProvider.DataFile_Delete(empNo, tarDate, oTime3);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = "0";
                    log.Time_Omit = oTime3.ToString();
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 2;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time3"].ToString() != "")
                {
                    if (txt3.Text != dtDGrid.Rows[index]["Time3"].ToString() || Radif3.Value != dtDGrid.Rows[index]["STATUS3"].ToString())
                    {
                        if (txt3.Text != "" && txt3.Text != "00:00")
                        {
                            short oTime3 = short.Parse(dtDGrid.Rows[index]["Time3"].ToString().Replace(":", ""));
                            short Time3 = short.Parse(txt3.Text.Replace(":", ""));
                            short st3 = short.Parse(Radif3.Value);
                            _stProvider.DataFile_Update(empNo, tarDate, oTime3, Time3, st3);

                            UserChangeTradod log = new UserChangeTradod();
                            log.Date_Edit = DateTime.Now.ToOADate();
                            log.Date_io = tarDate;
                            log.Emp_no = empNo.ToString();
                            log.Time_Add = Time3.ToString();
                            log.Time_Omit = oTime3.ToString();
                            log.User_Name = Session["UserName"].ToString();
                            log.Opration = 3;
                            _stProvider.UserChangeTradodInsert(log);
                        }
                    }
                }

                // Slot 2 follows the same three cases, using Time2, STATUS2, txtInput2 and
                // hdtxtInput2.
                if (dtDGrid.Rows[index]["Time2"].ToString() == "" && txt2.Text != "" && txt2.Text != "00:00")
                {
                    short Time2 = short.Parse(txt2.Text.Replace(":", ""));
                    short st2 = short.Parse(Radif2.Value);
                    DataFile dFile = new DataFile();
                    dFile.EMP_NO = empNo;
                    dFile.Clock_No = 0;
                    dFile.DATE_ = tarDate;
                    dFile.MODIFY = true;
                    dFile.STATUS = st2;
                    dFile.TIME_ = Time2;
                    _stProvider.DataFile_Insert(dFile);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = Time2.ToString();
                    log.Time_Omit = "0";
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 1;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time2"].ToString() != "" && txt2.Text.Replace(":", "") == "" && txt2.Text != "00:00")
                {
                    short oTime2 = short.Parse(dtDGrid.Rows[index]["Time2"].ToString().Replace(":", ""));
                    _stProvider.DataFile_Delete(empNo, tarDate, oTime2);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = "0";
                    log.Time_Omit = oTime2.ToString();
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 2;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time2"].ToString() != "")
                {
                    // A changed status in hdtxtInput2 is compared as text with STATUS2 from the
                    // reloaded table.
                    if (txt2.Text != dtDGrid.Rows[index]["Time2"].ToString() || Radif2.Value != dtDGrid.Rows[index]["STATUS2"].ToString())
                    {
                        if (txt2.Text != "" && txt2.Text != "00:00")
                        {
                            short oTime2 = short.Parse(dtDGrid.Rows[index]["Time2"].ToString().Replace(":", ""));
                            short Time2 = short.Parse(txt2.Text.Replace(":", ""));
                            short st2 = short.Parse(Radif2.Value);
                            _stProvider.DataFile_Update(empNo, tarDate, oTime2, Time2, st2);

                            UserChangeTradod log = new UserChangeTradod();
                            log.Date_Edit = DateTime.Now.ToOADate();
                            log.Date_io = tarDate;
                            log.Emp_no = empNo.ToString();
                            log.Time_Add = Time2.ToString();
                            log.Time_Omit = oTime2.ToString();
                            log.User_Name = Session["UserName"].ToString();
                            log.Opration = 3;
                            _stProvider.UserChangeTradodInsert(log);
                        }
                    }
                }

                // Slot 1 is handled last; all twelve slots of a row finish before the next row's
                // daily code is read.
                if (dtDGrid.Rows[index]["Time1"].ToString() == "" && txt1.Text != "" && txt1.Text != "00:00")
                {
                    short Time1 = short.Parse(txt1.Text.Replace(":", ""));
                    short st1 = short.Parse(Radif1.Value);
                    DataFile dFile = new DataFile();
                    dFile.EMP_NO = empNo;
                    dFile.Clock_No = 0;
                    dFile.DATE_ = tarDate;
                    dFile.MODIFY = true;
                    dFile.STATUS = st1;
                    dFile.TIME_ = Time1;
                    _stProvider.DataFile_Insert(dFile);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = Time1.ToString();
                    log.Time_Omit = "0";
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 1;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time1"].ToString() != "" && txt1.Text.Replace(":", "") == "" && txt1.Text != "00:00")
                {
                    short oTime1 = short.Parse(dtDGrid.Rows[index]["Time1"].ToString().Replace(":", ""));
                    _stProvider.DataFile_Delete(empNo, tarDate, oTime1);

                    UserChangeTradod log = new UserChangeTradod();
                    log.Date_Edit = DateTime.Now.ToOADate();
                    log.Date_io = tarDate;
                    log.Emp_no = empNo.ToString();
                    log.Time_Add = "0";
                    log.Time_Omit = oTime1.ToString();
                    log.User_Name = Session["UserName"].ToString();
                    log.Opration = 2;
                    _stProvider.UserChangeTradodInsert(log);

                }
                else if (dtDGrid.Rows[index]["Time1"].ToString() != "")
                {
                    // The slot-1 comparison uses the same text rules as the other slots.
                    if (txt1.Text != dtDGrid.Rows[index]["Time1"].ToString() || Radif1.Value != dtDGrid.Rows[index]["STATUS1"].ToString())
                    {
                        if (txt1.Text != "" && txt1.Text != "00:00")
                        {
                            short oTime1 = short.Parse(dtDGrid.Rows[index]["Time1"].ToString().Replace(":", ""));
                            short Time1 = short.Parse(txt1.Text.Replace(":", ""));
                            short st1 = short.Parse(Radif1.Value);
                            _stProvider.DataFile_Update(empNo, tarDate, oTime1, Time1, st1);

                            UserChangeTradod log = new UserChangeTradod();
                            log.Date_Edit = DateTime.Now.ToOADate();
                            log.Date_io = tarDate;
                            log.Emp_no = empNo.ToString();
                            log.Time_Add = Time1.ToString();
                            log.Time_Omit = oTime1.ToString();
                            log.User_Name = Session["UserName"].ToString();
                            log.Opration = 3;
                            _stProvider.UserChangeTradodInsert(log);
                        }
                    }
                }




                // For IS_UNIQ employees, the row's hdShift value goes into the S field numbered by
                // row position: row 0 into S1 and row 30 into S31. Rows after the 31st are not
                // stored, and an empty hdShift makes short.Parse throw.
                if (emp.IS_UNIQ == true)
                {
                    switch (index + 1)
                    {
                        case 1:
                            empShif.S1 = short.Parse(TopckhHidden.Value);
                            break;
                        case 2:
                            empShif.S2 = short.Parse(TopckhHidden.Value);
                            break;
                        case 3:
                            empShif.S3 = short.Parse(TopckhHidden.Value);
                            break;
                        case 4:
                            empShif.S4 = short.Parse(TopckhHidden.Value);
                            break;
                        case 5:
                            empShif.S5 = short.Parse(TopckhHidden.Value);
                            break;
                        case 6:
                            empShif.S6 = short.Parse(TopckhHidden.Value);
                            break;
                        case 7:
                            empShif.S7 = short.Parse(TopckhHidden.Value);
                            break;
                        case 8:
                            empShif.S8 = short.Parse(TopckhHidden.Value);
                            break;
                        case 9:
                            empShif.S9 = short.Parse(TopckhHidden.Value);
                            break;
                        case 10:
                            empShif.S10 = short.Parse(TopckhHidden.Value);
                            break;
                        case 11:
                            empShif.S11 = short.Parse(TopckhHidden.Value);
                            break;
                        case 12:
                            empShif.S12 = short.Parse(TopckhHidden.Value);
                            break;
                        case 13:
                            empShif.S13 = short.Parse(TopckhHidden.Value);
                            break;
                        case 14:
                            empShif.S14 = short.Parse(TopckhHidden.Value);
                            break;
                        case 15:
                            empShif.S15 = short.Parse(TopckhHidden.Value);
                            break;
                        case 16:
                            empShif.S16 = short.Parse(TopckhHidden.Value);
                            break;
                        case 17:
                            empShif.S17 = short.Parse(TopckhHidden.Value);
                            break;
                        case 18:
                            empShif.S18 = short.Parse(TopckhHidden.Value);
                            break;
                        case 19:
                            empShif.S19 = short.Parse(TopckhHidden.Value);
                            break;
                        case 20:
                            empShif.S20 = short.Parse(TopckhHidden.Value);
                            break;
                        case 21:
                            empShif.S21 = short.Parse(TopckhHidden.Value);
                            break;
                        case 22:
                            empShif.S22 = short.Parse(TopckhHidden.Value);
                            break;
                        case 23:
                            empShif.S23 = short.Parse(TopckhHidden.Value);
                            break;
                        case 24:
                            empShif.S24 = short.Parse(TopckhHidden.Value);
                            break;
                        case 25:
                            empShif.S25 = short.Parse(TopckhHidden.Value);
                            break;
                        case 26:
                            empShif.S26 = short.Parse(TopckhHidden.Value);
                            break;
                        case 27:
                            empShif.S27 = short.Parse(TopckhHidden.Value);
                            break;
                        case 28:
                            empShif.S28 = short.Parse(TopckhHidden.Value);
                            break;
                        case 29:
                            empShif.S29 = short.Parse(TopckhHidden.Value);
                            break;
                        case 30:
                            empShif.S30 = short.Parse(TopckhHidden.Value);
                            break;
                        case 31:
                            empShif.S31 = short.Parse(TopckhHidden.Value);
                            break;
                    }
                }
            }
            // Stores the shift record once all rows are read; employees whose IS_UNIQ is not true
            // skip this step.
            if (emp.IS_UNIQ == true)
            {
                // With StartDay 1 the grid maps straight onto this month, so the stored record is
                // deleted and the new one inserted in its place.
                if (StartDay == 1)
                {
                    _stProvider.EmpShiftDelete(empNo, year, month);
                    _stProvider.EmpShiftInsert(empShif);
                }
                else if (StartDay != 1 && month != 1)
                {
                    // With StartDay above 1 and month above 1, grid days fill the previous month
                    // from day StartDay to its last day, then this month from day 1 to StartDay -
                    // 1. Example: StartDay 21 and month 5: month 4 has 31 days, so grid S1..S11 go
                    // to its S21..S31 and grid S12..S31 go to this month's S1..S20.
                    short preMonth = month;
                    preMonth = (short)(month - 1);
                    EMP_SHIF preEmpShif = _stProvider.GetEmpShift(empNo, year, preMonth);
                    EMP_SHIF currentEmpShif = _stProvider.GetEmpShift(empNo, year, month);

                    // Month lengths used here: months 1 to 6 have 31 days, months 7 to 11 have 30,
                    // and month 12 has 29.
                    int endDay = 31;
                    if (preMonth <= 6)
                    {
                        endDay = 31;
                    }
                    else if (preMonth > 6 & preMonth < 12)
                    {
                        endDay = 30;
                    }
                    else
                    {
                        endDay = 29;
                    }


                    // j is shared by both loops, so the second loop reads the grid where the first
                    // one stopped.
                    int tempStartDay = StartDay;
                    int j = 1;
                    for (int i = tempStartDay; i <= endDay; i++)
                    {
                        // Properties are found by name, so EMP_SHIF must keep public S1 to S31 of
                        // type short?. GetProperty returns null for a missing name, and the next
                        // call then throws.
                        PropertyInfo properties1 = typeof(EMP_SHIF).GetProperty("S" + j.ToString());
                        short? value1 = (short?)properties1.GetValue(empShif, null);

                        PropertyInfo properties11 = typeof(EMP_SHIF).GetProperty("S" + i.ToString());
                        properties11.SetValue(preEmpShif, value1, null);

                        j++;
                    }

                    // Fills days 1 to StartDay - 1 of the current month's record from the rest of
                    // the grid.
                    for (int k = 1; k <= tempStartDay - 1; k++)
                    {
                        PropertyInfo properties2 = typeof(EMP_SHIF).GetProperty("S" + j.ToString());
                        short? value2 = (short?)properties2.GetValue(empShif, null);

                        PropertyInfo properties22 = typeof(EMP_SHIF).GetProperty("S" + k.ToString());
                        properties22.SetValue(currentEmpShif, value2, null);

                        j++;
                    }
                    // This case only updates existing records, so both GetEmpShift results must be
                    // non-null. They are changed in place and written back.
                    _stProvider.EmpShiftUpdate(currentEmpShif);
                    _stProvider.EmpShiftUpdate(preEmpShif);

                }
                else if (StartDay != 1 && month == 1)
                {
                    // With month 1 and StartDay above 1, the first part of the grid goes to month
                    // 12 of the previous year, taken as 29 days. Example: StartDay 21: grid S1..S9
                    // fill previous-year S21..S29, and grid S10..S29 fill this year's S1..S20.
                    short currentMonth = month;
                    short preYear = year;
                    EMP_SHIF preEmpShif = _stProvider.GetEmpShift(empNo, (short)(preYear - 1), 12);
                    EMP_SHIF currentEmpShif = _stProvider.GetEmpShift(empNo, year, month);

                    // preMonth is fixed at 12, so endDayPreYear always ends at 29.
                    short preMonth = 12;
                    int endDayPreYear = 31;
                    if (preMonth <= 6)
                    {
                        endDayPreYear = 31;
                    }
                    else if (preMonth > 6 & preMonth < 12)
                    {
                        endDayPreYear = 30;
                    }
                    else
                    {
                        endDayPreYear = 29;
                    }

                    int endDayCurrentYear = 31;
                    if (month <= 6)
                    {
                        endDayCurrentYear = 31;
                    }
                    else if (month > 6 & month < 12)
                    {
                        endDayCurrentYear = 30;
                    }
                    else
                    {
                        endDayCurrentYear = 29;
                    }


                    // j starts at 1 again and runs through both loops, as in the case above.
                    int tempStartDay = StartDay;
                    int countDay = endDayPreYear - tempStartDay;
                    int j = 1;
                    for (int i = tempStartDay; i <= endDayPreYear; i++)
                    {
                        PropertyInfo properties1 = typeof(EMP_SHIF).GetProperty("S" + j.ToString());
                        short? value1 = (short?)properties1.GetValue(empShif, null);

                        PropertyInfo properties11 = typeof(EMP_SHIF).GetProperty("S" + i.ToString());
                        properties11.SetValue(preEmpShif, value1, null);

                        j++;
                    }

                    // k starts at 1 and covers this year's first StartDay - 1 days.
                    for (short k = 1; k <= tempStartDay - 1; k++)
                    {
                        PropertyInfo properties2 = typeof(EMP_SHIF).GetProperty("S" + j.ToString());
                        short? value2 = (short?)properties2.GetValue(empShif, null);

                        PropertyInfo properties22 = typeof(EMP_SHIF).GetProperty("S" + k.ToString());
                        properties22.SetValue(currentEmpShif, value2, null);

                        j++;
                    }

                    // Both records must already exist, as in the case above.
                    _stProvider.EmpShiftUpdate(currentEmpShif);
                    _stProvider.EmpShiftUpdate(preEmpShif);

                }
            }

            // Redirects back with the same employee and Mount so every value is reloaded from
            // storage; TraverseType is not carried.
            if (hdEmp_No.Value == "0")
            {
                Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}", Request.QueryString["EmpID"], Request.QueryString["Mount"]));
            }
            else
            {
                Response.Redirect(string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}", hdEmp_No.Value, Request.QueryString["Mount"]));
            }
        }

        /// <summary>
        /// Computes REQUESTED for a new MOR_MAM. For type 57, when IS_MOR_DAY of the parameter row
        /// is false, Sp_MorTime works it out from the employee, both dates, the start's Persian
        /// date text and whether the start's Gregorian year is a leap year. Otherwise it is the
        /// inclusive day count of the OLE Automation dates: start S and end S+2 give 3, and equal
        /// dates give 1.
        /// </summary>
        protected double DurationCalc(double StartDate, double EndDate, int Type, long EmpNo)
        {
            double day;
            // useParmfileDate is called on every computation; a null IS_MOR_DAY makes Value throw.
            if (!_stProvider.useParmfileDate().IS_MOR_DAY.Value && Type == 57)
            {
                day = _stProvider.Sp_MorTime(EmpNo, StartDate, EndDate, csFunctions.GetPersianDate(DateTime.FromOADate(StartDate), false), DateTime.IsLeapYear(DateTime.FromOADate(StartDate).Year));
                // Results of -2 or -3 from Sp_MorTime are reported as 0; any other value is
                // returned as it came.
                if (day == -2 || day == -3)
                {
                    day = 0;
                    return day;
                }
                else
                {
                    return day;
                }
            }

            else
            {
                // OLE Automation dates count whole days, so subtracting and adding one counts both
                // ends.
                day = EndDate - StartDate + 1;
            }
            return day;
        }

        /// <summary>
        /// Leaves for ../Default.aspx without saving, so any unsaved grid edits are dropped.
        /// </summary>
        protected void btnExit_Click(object sender, EventArgs e)
        {
            Response.Redirect("../Default.aspx");
        }

    }
}
