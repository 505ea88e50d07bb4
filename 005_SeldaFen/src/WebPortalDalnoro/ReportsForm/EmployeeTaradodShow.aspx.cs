/*
 * Shows one employee's clock records for one month in an editable grid and writes the user's edits
 * back through CoreProvider. The employee number comes from hdEmp_No when it is not "0", otherwise
 * from the EmpID query string, and the month comes from the Mount query string. GetDataSource
 * builds one row per day with up to twelve times, their statuses and modify flags. btnSave_Click
 * rebuilds that same table and compares it row by row with the posted grid, so both must list the
 * days in the same order. Save turns time edits into DataFile inserts, updates and deletes with
 * audit rows, turns runs of equal daily codes into MOR_MAM ranges, and rewrites the month's shift
 * record for IS_UNIQ employees.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using SeldaFen.Class;
using SeldaFen.UserControls;

namespace SeldaFen.ReportsForm
{
	/// <summary>
	/// The ASP.NET page framework assigns the protected control fields from the page markup before
	/// Page_Load runs. Each field is non-null in a handler only if the markup declares a control
	/// with the same ID.
	/// </summary>
	public class EmployeeTaradodShow : Page
	{
		protected Label lblNameFamilX;

		protected Label lblYearX;

		protected Button Button1;

		protected Button btnSearch;

		protected Button btnExit;

		protected Label Label1;

		protected DropDownList drpMount;

		protected Label lblNameFamil;

		protected Label lblYear;

		protected Button btnLast;

		protected Button btnNext;

		protected Button btnPrev;

		protected Button btnFirst;

		protected Label lblEstehghaghi;

		/// <summary>
		/// Only its UserAccessLevel is read here. ViewType.ReadOnly makes the grid's time boxes
		/// read-only and leaves the menus and their hidden fields unfilled.
		/// </summary>
		protected CheckUserAccess CheckUserAccess1;

		protected Label lblBedonHoghogh;

		protected Label lblSayer;

		protected Label lblTakhir;

		protected Label lblLastExit;

		protected Label lblMamoriatSaati;

		protected Label Label2;

		protected Label Label3;

		/// <summary>
		/// A plain Label that serves as the page's message line. Each error path sets its Text and
		/// usually returns, so the text set last in a request is the one shown.
		/// </summary>
		protected Label UcMessageBox1;

		/// <summary>
		/// Rows are bound from GetDataSource. btnSave_Click and CheckEsteelaji pair each grid row
		/// with the table row at the same index and read txtInput1–12, hdtxtInput1–12,
		/// hdlblDailyNew and hdShift from it.
		/// </summary>
		protected GridView gridView;

		/// <summary>
		/// Bound in InitForm to list-item HTML strings for the daily cards. RptShiftMenu is bound
		/// the same way to the shift list, which has entries only for IS_UNIQ employees.
		/// </summary>
		protected Repeater RptDailyMenu;

		protected Repeater RptShiftMenu;

		/// <summary>
		/// Holds the card numbers joined by commas and starting with "0", in the same order as the
		/// titles in hdSaatiTitles. hdRoozanehValues and hdRoozanehTitles keep the same pairing for
		/// daily cards.
		/// </summary>
		protected HiddenField hdSaatiValues;

		/// <summary>
		/// Receives the report start date from GetDataSource as an OLE Automation date number. It
		/// is set even when FillIo reports an error.
		/// </summary>
		protected HiddenField hdSDate;

		protected HiddenField hdSaatiTitles;

		/// <summary>
		/// A value of "1" on a postback makes Page_Load rebuild the form with InitForm and then
		/// reset the field to "0".
		/// </summary>
		protected HiddenField hdSearch;

		/// <summary>
		/// Holds a chosen employee number. The value "0" means the EmpID query string is used
		/// instead.
		/// </summary>
		protected HiddenField hdEmp_No;

		protected HiddenField hdRoozanehValues;

		/// <summary>
		/// InitForm and three of the navigation handlers write the resolved employee number here.
		/// Nothing in this class reads it.
		/// </summary>
		protected HiddenField hdMainEmpNo;

		protected HiddenField hdUpdate;

		protected HiddenField hdRoozanehTitles;

		/// <summary>
		/// The page's single data-access object. Every database read and write in this class goes
		/// through it.
		/// </summary>
		private CoreProvider _stProvider = new CoreProvider();

		/// <summary>
		/// A session value takes priority. Without one, the last PARMFILE row's CUR_YEAR is read on
		/// every access, and a null CUR_YEAR makes .Value throw. The unboxing cast needs the
		/// session entry to hold a boxed short exactly; a boxed int would throw
		/// InvalidCastException.
		/// </summary>
		public short CurrentYear
		{
			get
			{
				if (Session["CurrentYear"] == null)
				{
					return _stProvider.PARMFILE_GetLast().CUR_YEAR.Value;
				}
				return (short)Session["CurrentYear"];
			}
		}

		/// <summary>
		/// Uses the same lookup rule as CurrentYear but reads START_DAY. GetDataSource passes this
		/// value to DateSelector. btnSave_Click treats 1 as a month that starts on day one; any
		/// other value splits the grid's days across two monthly shift records.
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
		/// Lazy breadth-first search below parentControl. The parent itself is never tested: its
		/// direct children come first, then their children level by level. Nothing runs until the
		/// result is enumerated. A control that matches the predicate but is not a T makes the cast
		/// throw InvalidCastException during enumeration.
		/// </summary>
		public static IEnumerable<T> FindChildControls<T>(Control parentControl, Predicate<Control> predicate) where T : Control
		{
			Queue<Control> queue = new Queue<Control>();
			foreach (Control child in parentControl.Controls)
			{
				queue.Enqueue(child);
			}
			while (queue.Count > 0)
			{
				Control current = queue.Dequeue();
				if (predicate(current))
				{
					yield return (T)current;
				}
				foreach (Control grandChild in current.Controls)
				{
					queue.Enqueue(grandChild);
				}
			}
		}

		/// <summary>
		/// Recurses depth-first and sets Enabled to false on every TextBox at any depth, including
		/// controls nested inside a text box's own child collection. Controls that are not text
		/// boxes are left as they are, but their children are still visited.
		/// </summary>
		private static void DisableAllTextBoxes(Control parent)
		{
			foreach (Control item in parent.Controls)
			{
				TextBox textBox = item as TextBox;
				if (textBox != null)
				{
					textBox.Enabled = false;
				}
				DisableAllTextBoxes(item);
			}
		}

		/// <summary>
		/// Makes the twelve time boxes of each bound grid row read-only. If a row lacks one of the
		/// IDs txtInput1 to txtInput12, FindControl returns null and the assignment throws
		/// NullReferenceException. InitForm calls this for months outside the edit window and for
		/// read-only users.
		/// </summary>
		private void DisableGridViewTextxBox()
		{
			foreach (GridViewRow row in gridView.Rows)
			{
				TextBox txtInput12 = (TextBox)row.FindControl("txtInput12");
				txtInput12.ReadOnly = true;
				TextBox txtInput11 = (TextBox)row.FindControl("txtInput11");
				txtInput11.ReadOnly = true;
				TextBox txtInput10 = (TextBox)row.FindControl("txtInput10");
				txtInput10.ReadOnly = true;
				TextBox txtInput9 = (TextBox)row.FindControl("txtInput9");
				txtInput9.ReadOnly = true;
				TextBox txtInput8 = (TextBox)row.FindControl("txtInput8");
				txtInput8.ReadOnly = true;
				TextBox txtInput7 = (TextBox)row.FindControl("txtInput7");
				txtInput7.ReadOnly = true;
				TextBox txtInput6 = (TextBox)row.FindControl("txtInput6");
				txtInput6.ReadOnly = true;
				TextBox txtInput5 = (TextBox)row.FindControl("txtInput5");
				txtInput5.ReadOnly = true;
				TextBox txtInput4 = (TextBox)row.FindControl("txtInput4");
				txtInput4.ReadOnly = true;
				TextBox txtInput3 = (TextBox)row.FindControl("txtInput3");
				txtInput3.ReadOnly = true;
				TextBox txtInput2 = (TextBox)row.FindControl("txtInput2");
				txtInput2.ReadOnly = true;
				TextBox txtInput1 = (TextBox)row.FindControl("txtInput1");
				txtInput1.ReadOnly = true;
			}
		}

		/// <summary>
		/// InitForm runs on the first GET of the page and on a postback where hdSearch carries "1".
		/// On other postbacks the grid is restored from view state, so the posted text boxes are
		/// still in place when btnSave_Click runs after Page_Load.
		/// </summary>
		protected void Page_Load(object sender, EventArgs e)
		{
			if (hdSearch.Value == "1")
			{
				InitForm();
				// Resetting the field stops later postbacks from rebuilding the grid and throwing
				// away the user's edits. The hidden field carries the new value back to the
				// client.
				hdSearch.Value = "0";
			}
			if (!IsPostBack)
			{
				InitForm();
			}
		}

		/// <summary>
		/// Resolves the employee, binds the grid, locks the grid when needed and fills the card and
		/// shift menus. The grid must be bound before DisableGridViewTextxBox runs, because that
		/// method walks gridView.Rows.
		/// </summary>
		private void InitForm()
		{
			// The client handler returns ShowForm's result, so a false return from that script
			// cancels the button's postback.
			btnSearch.Attributes.Add("Onclick", "return ShowForm('../SearchEmployee.aspx',550,450);");
			double empNo = 0.0;
			if (hdEmp_No.Value == "0")
			{
				// double.Parse throws ArgumentNullException when EmpID is missing and
				// FormatException when it is not a number. Neither exception is caught here.
				empNo = double.Parse(Request.QueryString["EmpID"]);
			}
			else
			{
				empNo = double.Parse(hdEmp_No.Value);
			}
			hdMainEmpNo.Value = empNo.ToString();
			// The employee is loaded here for the IS_UNIQ test on the shift menu. GetDataSource
			// loads the same employee again on its own.
			EMPLOYEE employee = _stProvider.EMPLOYEE_GetByID(empNo);
			// Binding calls GetDataSource, which may set the message label and return an empty
			// table. The rest of this method runs either way.
			gridView.DataSource = GetDataSource();
			gridView.DataBind();
			PARMFILE parmFile = _stProvider.PARMFILE_GetLast();
			// The edit-window check is skipped when InvalidMonthToEdit is 0 or when the user name
			// is "admin" in any letter case. Session UserName must be present, or ToString throws.
			if (parmFile.InvalidMonthToEdit != 0 && Session["UserName"].ToString().ToLower() != "admin")
			{
				// Mount is parsed again here. In GetDataSource a bad value only shows a message,
				// but here short.Parse throws out of InitForm.
				short month = short.Parse(Request.QueryString["Mount"]);
				DateTime now = DateTime.Now;
				string persianDate = Common.csFunctions.GetPersianDate(now);
				// The Persian date string is split on "/". Index 0 is read as the year and index 1
				// as the month.
				string[] dateParts = MyExtentions.Split(persianDate, "/");
				int currentMonth = int.Parse(dateParts[1].ToString());
				int currentPersianYear = int.Parse(dateParts[0].ToString());
				// Counts the months between the viewed month and today. Example: CurrentYear 1402,
				// today 1403/02 and Mount 11 give (1403 - 1402) * 12 + 2 - 11 = 3. With
				// InvalidMonthToEdit 3 the boxes become read-only; with 4 they stay editable.
				if ((currentPersianYear - CurrentYear) * 12 + currentMonth - month >= parmFile.InvalidMonthToEdit)
				{
					DisableGridViewTextxBox();
				}
			}
			// Read-only access locks the boxes regardless of the edit window. If both checks fire,
			// the second call only sets ReadOnly to true again.
			ViewType accessLevel = CheckUserAccess1.UserAccessLevel;
			if (accessLevel == ViewType.ReadOnly)
			{
				DisableGridViewTextxBox();
			}
			// Three lookups feed the client menus: hourly cards, daily duty-type cards and all
			// shifts.
			List<CARD> hourlyCards = _stProvider.GetCardPrevelageTime_InOut();
			List<CARD> dailyCards = _stProvider.GetMorDutyType();
			List<SHIFT> shifts = _stProvider.GetShiftAllData();
			List<string> hourlyMenu = new List<string>();
			List<string> dailyMenu = new List<string>();
			List<string> shiftMenu = new List<string>();
			// Titles and values both start with a leading entry whose value is "0", so the two
			// comma lists always have the same number of items. Example: cards 5 "A" and 7 "B"
			// give the values "0,5,7" and three titles.
			string hourlyTitles = " عادی";
			string hourlyValues = "0";
			foreach (CARD card in hourlyCards)
			{
				hourlyMenu.Add("<li> <a href=#'" + card.CARD_NO.ToString() + "'>" + card.TITLE + "</a></li>");
				hourlyTitles = hourlyTitles + "," + card.TITLE;
				hourlyValues = hourlyValues + "," + card.CARD_NO.ToString();
			}
			string dailyTitles = " عادی ";
			string dailyValues = "0";
			// Daily cards follow the same pattern as hourly cards. The daily title list starts
			// with the same leading entry, padded with a trailing space.
			foreach (CARD card in dailyCards)
			{
				dailyMenu.Add("<li> <a href=#'" + card.CARD_NO.ToString() + "'>" + card.TITLE + "</a></li>");
				dailyTitles = dailyTitles + "," + card.TITLE;
				dailyValues = dailyValues + "," + card.CARD_NO.ToString();
			}
			foreach (SHIFT shift in shifts)
			{
				// Shift menu entries are built only for IS_UNIQ employees. For other employees
				// shiftMenu stays empty and its repeater binds an empty list.
				if (employee.IS_UNIQ)
				{
					// An end time below 2400 is shown as it is. An end time at or above 2400 is
					// reduced by 2400 and labelled with the next-day suffix. Example: END_TIME
					// 2630 becomes 230 before IntToTimeString formats it.
					if (shift.END_TIME < 2400)
					{
						// Each label shows the shift number followed by the start and end times,
						// both formatted by MyExtentions.ShortToTimeString. The href carries #'
						// followed by the shift number.
						shiftMenu.Add("<li>  <a href=#'" + shift.SHIFT_NO.ToString() + "'>" + shift.SHIFT_NO.ToString() + " - از " + MyExtentions.ShortToTimeString(shift.START_TIME.Value) + "تا " + MyExtentions.ShortToTimeString(shift.END_TIME.Value) + "</a></li>");
						continue;
					}
					int endTime = shift.END_TIME.Value - 2400;
					shiftMenu.Add("<li>  <a href=#'" + shift.SHIFT_NO.ToString() + "'>" + shift.SHIFT_NO.ToString() + " - از " + MyExtentions.ShortToTimeString(shift.START_TIME.Value) + "تا " + MyExtentions.IntToTimeString(endTime) + "   یک روز بعد</a></li>");
				}
			}
			// A blank entry with value 0 is added after the daily cards, so the daily menu always
			// has at least one item.
			dailyMenu.Add("<li> <a href=#'0'></a></li>");
			// Read-only users get no menu data. The four hidden fields keep whatever they already
			// held, and both repeaters stay unbound.
			if (accessLevel != ViewType.ReadOnly)
			{
				hdSaatiTitles.Value = hourlyTitles;
				hdSaatiValues.Value = hourlyValues;
				hdRoozanehTitles.Value = dailyTitles;
				hdRoozanehValues.Value = dailyValues;
				RptDailyMenu.DataSource = dailyMenu;
				RptDailyMenu.DataBind();
				RptShiftMenu.DataSource = shiftMenu;
				RptShiftMenu.DataBind();
			}
		}

		/// <summary>
		/// Paints red the marker text that GetDataSource writes into Shift for shift number 50. Any
		/// other text is black.
		/// </summary>
		protected Color GetForColorRozaneh(string txt)
		{
			if (txt == "تعطیل")
			{
				return Color.Red;
			}
			return Color.Black;
		}

		/// <summary>
		/// Returns Shift unchanged for IS_UNIQ employees and an empty string for others; ID is not
		/// used. The employee number follows the same hdEmp_No-then-query rule as elsewhere, and
		/// the employee is read from the database on each call.
		/// </summary>
		protected string GetShift(string Shift, string ID)
		{
			double emp_No = 0.0;
			if (hdEmp_No.Value != "0")
			{
				emp_No = double.Parse(hdEmp_No.Value);
			}
			else
			{
				emp_No = double.Parse(Request.QueryString["EmpID"]);
			}
			if (_stProvider.EMPLOYEE_GetByID(emp_No).IS_UNIQ)
			{
				return Shift;
			}
			return "";
		}

		/// <summary>
		/// Builds a day label from a card code. The label is the card's SUB_TITLE, prefixed with
		/// the shift text for employees that are not IS_UNIQ; for those employees a shift-50 marker
		/// replaces the label entirely. Example: Shift "3" and MorMam "12", whose card has
		/// SUB_TITLE "X", give "3 X", or just "X" for an IS_UNIQ employee. Any exception, such as
		/// an empty or non-numeric MorMam, returns Shift unchanged.
		/// </summary>
		protected string GetShiftMorMam(string Shift, string MorMam)
		{
			try
			{
				double emp_No = 0.0;
				if (hdEmp_No.Value != "0")
				{
					emp_No = double.Parse(hdEmp_No.Value);
				}
				else
				{
					emp_No = double.Parse(Request.QueryString["EmpID"]);
				}
				EMPLOYEE employee = _stProvider.EMPLOYEE_GetByID(emp_No);
				string text = "";
				CARD card = _stProvider.GetCardByCardNo(short.Parse(MorMam));
				// If no card is found, the text stays empty. An employee who is not IS_UNIQ then
				// gets the shift text followed by a single space.
				if ((object)card != null)
				{
					text = card.SUB_TITLE;
				}
				if (!employee.IS_UNIQ)
				{
					if (Shift.ToString() != "تعطیل")
					{
						text = Shift.ToString() + " " + text;
					}
					else
					{
						text = "تعطیل";
					}
				}
				return text;
			}
			catch
			{
				return Shift;
			}
		}

		/// <summary>
		/// Maps a clock status code to a text color. Codes 9, 10, 11, 12 and 26 all map to blue,
		/// and 100 and every unlisted code map to black.
		/// </summary>
		protected Color GetForColor(int Status)
		{
			switch (Status)
			{
			case 17:
				return Color.Red;
			case 20:
				return Color.PowderBlue;
			case 100:
				return Color.Black;
			case 2:
				return Color.Violet;
			case 5:
				return Color.Purple;
			case 26:
				return Color.Blue;
			case 30:
				return Color.Green;
			case 25:
				return Color.Plum;
			case 9:
				return Color.Blue;
			case 10:
				return Color.Blue;
			case 11:
				return Color.Blue;
			case 12:
				return Color.Blue;
			default:
				return Color.Black;
			}
		}

		/// <summary>
		/// Returns true for any text except exactly "False". "True", an empty string and a
		/// lowercase "false" all count as changed. The Modify columns hold the string form of the
		/// Time_Modify values.
		/// </summary>
		protected bool GetChangedStatus(string Modify)
		{
			if (!(Modify == "False"))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Loads the employee header, checks section access, works out the report period, asks
		/// ReportKarteTradod.FillIo for daily traffic and flattens it into a string table. Every
		/// failure path sets the message and returns an empty table. The method also writes
		/// drpMount and the header labels, so each extra call from btnSave_Click or CheckEsteelaji
		/// repeats those UI writes and the database reads.
		/// </summary>
		private DataTable GetDataSource()
		{
			try
			{
				// These starting values are only placeholders. Every path that reaches FillIo
				// overwrites them inside the inner try.
				double empNo = 1.0;
				int mount = 1;
				try
				{
					if (hdEmp_No.Value == "0")
					{
						empNo = double.Parse(Request.QueryString["EmpID"]);
					}
					else
					{
						empNo = double.Parse(hdEmp_No.Value);
					}
					mount = int.Parse(Request.QueryString["Mount"]);
					// Selecting a month value that is not in the drop-down throws. The inner catch
					// turns that into the general error message and an empty table.
					drpMount.SelectedValue = Request.QueryString["Mount"];
					EMPLOYEE employee = _stProvider.EMPLOYEE_GetByID(empNo);
					double sectionNo = employee.SEC_NO.Value;
					// Both the visible label and its X twin get the name, family and number. Only
					// the X label then gets the group and section appended.
					lblNameFamilX.Text = (lblNameFamil.Text = employee.NAME + " " + employee.FAMILY + " [" + employee.EMP_NO + "]");
					lblNameFamilX.Text += " گروه : [" + employee.GRP_NO + "]";
					// A failed section-title lookup is ignored. The label keeps the text built so
					// far and the report still loads.
					try
					{
						lblNameFamilX.Text = lblNameFamilX.Text + " بخش : [" + employee.SEC_NO.Value + "] " + _stProvider.GetSECTIONSData(employee.SEC_NO.Value).TITLE;
					}
					catch (Exception)
					{
					}
					lblYearX.Text = (lblYear.Text = " سال  " + CurrentYear);
					// Session SectionsNo is a comma list of sections, and the employee's section
					// number, formatted with double.ToString, must appear in it. Example: SEC_NO
					// 12 becomes "12" and passes when the list holds "12". A missing session value
					// throws and falls into the inner catch.
					string[] sections = MyExtentions.Split(Session["SectionsNo"].ToString(), ",");
					if (!GeneralClass.FindIn(sections, sectionNo.ToString()))
					{
						UcMessageBox1.Text = "شما به اطلاعات این کاربر دسترسی ندارید";
						return new DataTable();
					}
				}
				catch
				{
					UcMessageBox1.Text = "بروز خطا در نرم افزار";
					return new DataTable();
				}
				int errorCode = 0;
				// Sets a default range: thirty days ending one year ago. Both dates are passed by
				// ref to DateSelector with the month, StartDay and CurrentYear. Whatever values
				// DateSelector leaves become the range sent to FillIo.
				double startDate = DateTime.Now.Date.AddDays(-30.0).AddYears(-1).ToOADate();
				double endDate = DateTime.Now.Date.AddYears(-1).ToOADate();
				_stProvider.useParmfileDate();
				Common.csFunctions.DateSelector(mount, ref startDate, ref endDate, StartDay, CurrentYear);
				EMPLOYEE reportEmployee = _stProvider.EMPLOYEE_GetByID(empNo);
				List<EMPLOYEE> employees = new List<EMPLOYEE>();
				employees.Add(reportEmployee);
				ReportKarteTradod report = new ReportKarteTradod();
				List<TabTrafic> trafics = new List<TabTrafic>();
				// FillIo fills trafics for the single employee and reports failure through a
				// nonzero errorCode. The argument 3 is passed as given.
				report.FillIo(employees, startDate, endDate, 3, ref trafics, ref errorCode);
				// Stored before the error check, so hdSDate holds the start date even when no rows
				// come back.
				hdSDate.Value = startDate.ToString();
				if (errorCode != 0)
				{
					UcMessageBox1.Text = "برنامه چرخشی تعریف نشده";
					return new DataTable();
				}
				// Columns are added without a type, so every value is stored as a string.
				// btnSave_Click compares the posted text with these strings directly.
				DataTable dataTable = new DataTable();
				DataRow row = null;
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
				int index = 0;
				// Adds one row per TabTrafic, in the order FillIo returns them. Row position is
				// the only link btnSave_Click has between a grid row and its original values.
				foreach (TabTrafic item in trafics)
				{
					row = dataTable.NewRow();
					// A clock value of zero means no punch and becomes an empty string.
					// btnSave_Click treats an empty original slot as one that can receive an
					// insert. The same rule repeats for slots 2 to 12.
					if (item.CARD1 != 0)
					{
						row["Time1"] = MyExtentions.IntToTimeString(item.CARD1);
					}
					else
					{
						row["Time1"] = "";
					}
					if (item.CARD2 != 0)
					{
						row["Time2"] = MyExtentions.IntToTimeString(item.CARD2);
					}
					else
					{
						row["Time2"] = "";
					}
					if (item.CARD3 != 0)
					{
						row["Time3"] = MyExtentions.IntToTimeString(item.CARD3);
					}
					else
					{
						row["Time3"] = "";
					}
					if (item.CARD4 != 0)
					{
						row["Time4"] = MyExtentions.IntToTimeString(item.CARD4);
					}
					else
					{
						row["Time4"] = "";
					}
					if (item.CARD5 != 0)
					{
						row["Time5"] = MyExtentions.IntToTimeString(item.CARD5);
					}
					else
					{
						row["Time5"] = "";
					}
					if (item.CARD6 != 0)
					{
						row["Time6"] = MyExtentions.IntToTimeString(item.CARD6);
					}
					else
					{
						row["Time6"] = "";
					}
					if (item.CARD7 != 0)
					{
						row["Time7"] = MyExtentions.IntToTimeString(item.CARD7);
					}
					else
					{
						row["Time7"] = "";
					}
					if (item.CARD8 != 0)
					{
						row["Time8"] = MyExtentions.IntToTimeString(item.CARD8);
					}
					else
					{
						row["Time8"] = "";
					}
					if (item.CARD9 != 0)
					{
						row["Time9"] = MyExtentions.IntToTimeString(item.CARD9);
					}
					else
					{
						row["Time9"] = "";
					}
					if (item.CARD10 != 0)
					{
						row["Time10"] = MyExtentions.IntToTimeString(item.CARD10);
					}
					else
					{
						row["Time10"] = "";
					}
					if (item.CARD11 != 0)
					{
						row["Time11"] = MyExtentions.IntToTimeString(item.CARD11);
					}
					else
					{
						row["Time11"] = "";
					}
					if (item.CARD12 != 0)
					{
						row["Time12"] = MyExtentions.IntToTimeString(item.CARD12);
					}
					else
					{
						row["Time12"] = "";
					}
					// These names differ in letter case from the declared strDate and strDay
					// columns. DataRow name lookup falls back to a case-insensitive match, so they
					// fill those same columns.
					row["Strdate"] = item.PersianDigitdate_;
					row["StrDay"] = item.Persiandate_;
					row["Shift_no"] = item.Shift_no;
					// Shift number 50 is shown as the marker text instead of a number. Shift_no
					// keeps the raw number in either case.
					if (item.Shift_no != 50)
					{
						row["Shift"] = item.Shift_no.ToString();
					}
					else
					{
						row["Shift"] = "تعطیل";
					}
					row["Modify12"] = item.Time_Modify12;
					row["Modify11"] = item.Time_Modify11;
					row["Modify10"] = item.Time_Modify10;
					row["Modify9"] = item.Time_Modify9;
					row["Modify8"] = item.Time_Modify8;
					row["Modify7"] = item.Time_Modify7;
					row["Modify6"] = item.Time_Modify6;
					row["Modify5"] = item.Time_Modify5;
					row["Modify4"] = item.Time_Modify4;
					row["Modify3"] = item.Time_Modify3;
					row["Modify2"] = item.Time_Modify2;
					row["Modify1"] = item.Time_Modify1;
					row["STATUS1"] = item.STATUS1;
					row["STATUS2"] = item.STATUS2;
					row["STATUS3"] = item.STATUS3;
					row["STATUS4"] = item.STATUS4;
					row["STATUS5"] = item.STATUS5;
					row["STATUS6"] = item.STATUS6;
					row["STATUS7"] = item.STATUS7;
					row["STATUS8"] = item.STATUS8;
					row["STATUS9"] = item.STATUS9;
					row["STATUS10"] = item.STATUS10;
					row["STATUS11"] = item.STATUS11;
					row["STATUS12"] = item.STATUS12;
					row["Date1_"] = item.Date1_.ToString();
					row["MOR_Mam"] = item.MOR_Mam;
					// IDs count from 2: the first day gets "2", the second "3", and so on.
					row["ID"] = (index + 2).ToString();
					index++;
					dataTable.Rows.Add(row);
					// Calling AcceptChanges after each add marks the row Unchanged.
					dataTable.AcceptChanges();
				}
				return dataTable;
			}
			catch (Exception)
			{
				UcMessageBox1.Text = "بروز خطا در نرم افزار";
				return new DataTable();
			}
		}

		/// <summary>
		/// Adds client-side row selection to plain data rows only. RowState is a flags value, so a
		/// row that is both Alternate and Edit or Selected matches neither comparison and gets no
		/// handlers. The RowType test skips header and footer rows.
		/// </summary>
		protected void gridView_RowCreated(object sender, GridViewRowEventArgs e)
		{
			if (e.Row.RowType == DataControlRowType.DataRow && (e.Row.RowState == DataControlRowState.Normal || e.Row.RowState == DataControlRowState.Alternate))
			{
				e.Row.TabIndex = -1;
				// The server row index is passed to SelectRow, and keyboard moves go through
				// SelectSibling. Returning false from onselectstart blocks text selection inside
				// the row.
				e.Row.Attributes["onclick"] = $"javascript:SelectRow(this, {e.Row.RowIndex});";
				e.Row.Attributes["onkeydown"] = "javascript:return SelectSibling(event);";
				e.Row.Attributes["onselectstart"] = "javascript:return false;";
			}
		}

		/// <summary>
		/// Changing the month reloads the page by GET with the new Mount value, so InitForm
		/// rebuilds everything. The employee comes from hdEmp_No first and from the query string
		/// otherwise.
		/// </summary>
		protected void drpMount_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (hdEmp_No.Value != "0")
			{
				Response.Redirect($"EmployeeTaradodShow.aspx?EmpID={hdEmp_No.Value}&Mount={drpMount.SelectedValue}");
			}
			else
			{
				Response.Redirect($"EmployeeTaradodShow.aspx?EmpID={Request.QueryString["EmpID"]}&Mount={drpMount.SelectedValue}");
			}
		}

		/// <summary>
		/// Moves to the next employee. A bad current number shows an error and stops.
		/// EMPLOYEE_GetNextID receives the current number, the user name and the session section
		/// list, and the redirect keeps the month selected in drpMount.
		/// </summary>
		protected void btnNext_Click(object sender, EventArgs e)
		{
			double empNo = 0.0;
			try
			{
				if (hdEmp_No.Value != "0")
				{
					empNo = double.Parse(hdEmp_No.Value);
				}
				else
				{
					empNo = double.Parse(Request.QueryString["EmpID"]);
				}
			}
			catch (Exception)
			{
				UcMessageBox1.Text = "بروز خطا در سیستم";
				return;
			}
			try
			{
				double nextEmpNo = _stProvider.EMPLOYEE_GetNextID(empNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
				hdMainEmpNo.Value = nextEmpNo.ToString();
				Response.Redirect($"EmployeeTaradodShow.aspx?EmpID={nextEmpNo}&Mount={drpMount.SelectedValue}");
			}
			catch
			{
				// An exception from the lookup is reported with the same text in all four
				// navigation handlers, whichever direction was requested.
				UcMessageBox1.Text = "آخرین نفر";
			}
		}

		/// <summary>
		/// Mirrors btnNext_Click but calls EMPLOYEE_PrevID.
		/// </summary>
		protected void btnPrev_Click(object sender, EventArgs e)
		{
			double empNo = 0.0;
			try
			{
				if (hdEmp_No.Value != "0")
				{
					empNo = double.Parse(hdEmp_No.Value);
				}
				else
				{
					empNo = double.Parse(Request.QueryString["EmpID"]);
				}
			}
			catch (Exception)
			{
				UcMessageBox1.Text = "بروز خطا در سیستم";
				return;
			}
			try
			{
				double prevEmpNo = _stProvider.EMPLOYEE_PrevID(empNo, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
				hdMainEmpNo.Value = prevEmpNo.ToString();
				Response.Redirect($"EmployeeTaradodShow.aspx?EmpID={prevEmpNo}&Mount={drpMount.SelectedValue}");
			}
			catch
			{
				UcMessageBox1.Text = "آخرین نفر";
			}
		}

		/// <summary>
		/// The current number is parsed only to check it; EMPLOYEE_Last needs just the user name
		/// and the section list. This is the only navigation handler that does not set hdMainEmpNo
		/// before redirecting.
		/// </summary>
		protected void btnLast_Click(object sender, EventArgs e)
		{
			try
			{
				if (hdEmp_No.Value != "0")
				{
					double.Parse(hdEmp_No.Value);
				}
				else
				{
					double.Parse(Request.QueryString["EmpID"]);
				}
			}
			catch (Exception)
			{
				UcMessageBox1.Text = "بروز خطا در سیستم";
				return;
			}
			try
			{
				double lastEmpNo = _stProvider.EMPLOYEE_Last(Session["UserName"].ToString(), Session["SectionsNo"].ToString());
				Response.Redirect($"EmployeeTaradodShow.aspx?EmpID={lastEmpNo}&Mount={drpMount.SelectedValue}");
			}
			catch
			{
				UcMessageBox1.Text = "آخرین نفر";
			}
		}

		/// <summary>
		/// Uses the same check as btnLast_Click and jumps to the employee returned by
		/// EMPLOYEE_First.
		/// </summary>
		protected void btnFirst_Click(object sender, EventArgs e)
		{
			try
			{
				if (hdEmp_No.Value != "0")
				{
					double.Parse(hdEmp_No.Value);
				}
				else
				{
					double.Parse(Request.QueryString["EmpID"]);
				}
			}
			catch (Exception)
			{
				UcMessageBox1.Text = "بروز خطا در سیستم";
				return;
			}
			try
			{
				double firstEmpNo = _stProvider.EMPLOYEE_First(Session["UserName"].ToString(), Session["SectionsNo"].ToString());
				hdMainEmpNo.Value = firstEmpNo.ToString();
				Response.Redirect($"EmployeeTaradodShow.aspx?EmpID={firstEmpNo}&Mount={drpMount.SelectedValue}");
			}
			catch
			{
				UcMessageBox1.Text = "آخرین نفر";
			}
		}

		/// <summary>
		/// Counts grid rows whose hdlblDailyNew value is 60 and returns false when that count
		/// exceeds PARMFILE.EMP_ESTE. Example: EMP_ESTE 5 and six such rows give false, and
		/// btnSave_Click then returns without saving or showing a message. A blank or non-numeric
		/// hidden value, or a grid longer than the rebuilt table, throws out of the method.
		/// </summary>
		protected bool CheckEsteelaji()
		{
			bool result = true;
			int count = 0;
			int dailyCode = 0;
			DataTable dataSource = GetDataSource();
			int rowIndex = -1;
			foreach (GridViewRow item in gridView.Rows)
			{
				rowIndex++;
				HiddenField hdDailyNew = (HiddenField)item.FindControl("hdlblDailyNew");
				if (hdEmp_No.Value == "0")
				{
					double.Parse(Request.QueryString["EmpID"]);
				}
				else
				{
					double.Parse(hdEmp_No.Value);
				}
				double.Parse(dataSource.Rows[rowIndex]["Date1_"].ToString());
				dailyCode = int.Parse(hdDailyNew.Value);
				if (dailyCode == 60)
				{
					count++;
				}
			}
			PARMFILE parmFile = _stProvider.PARMFILE_GetLast();
			if (count > parmFile.EMP_ESTE)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Steps run in a fixed order: the code-limit check; a rebuilt GetDataSource table as the
		/// before-state; then, per row, daily-code runs, the twelve time slots and the shift value;
		/// then the month's shift records; and finally a redirect. Writes happen as each row is
		/// visited, so an exception part way through leaves the earlier rows saved.
		/// </summary>
		protected void btnSave_Click(object sender, EventArgs e)
		{
			if (!CheckEsteelaji())
			{
				return;
			}
			double empNo = 0.0;
			if (hdEmp_No.Value == "0")
			{
				empNo = double.Parse(Request.QueryString["EmpID"]);
			}
			else
			{
				empNo = double.Parse(hdEmp_No.Value);
			}
			// The month comes only from the Mount query string, not from drpMount, so the saved
			// month is the one the page was loaded with.
			short month = short.Parse(Request.QueryString["Mount"]);
			short iYear = CurrentYear;
			EMPLOYEE employee = _stProvider.EMPLOYEE_GetByID(empNo);
			// Collects S1 to S31 from the grid for IS_UNIQ employees. Month, year and number are
			// set here; the day slots are filled inside the loop.
			EMP_SHIF newShift = new EMP_SHIF();
			newShift.MONTH_ = month;
			newShift.EMP_NO = empNo;
			newShift.YEAR_ = iYear;
			// Rebuilt from stored data, not from the posted grid. Every comparison below checks
			// posted text against this table at the same row index.
			DataTable dataSource = GetDataSource();
			// dailyList holds the current run of consecutive days, starting at its first nonzero
			// code. pendingList holds the days moved out of that run when the code changes.
			List<Daily> dailyList = new List<Daily>();
			List<Daily> pendingList = new List<Daily>();
			int rowIndex = -1;
			foreach (GridViewRow item in gridView.Rows)
			{
				rowIndex++;
				HiddenField hdShift = (HiddenField)item.FindControl("hdShift");
				TextBox txtInput12 = (TextBox)item.FindControl("txtInput12");
				HiddenField hdInput12 = (HiddenField)item.FindControl("hdtxtInput12");
				TextBox txtInput11 = (TextBox)item.FindControl("txtInput11");
				HiddenField hdInput11 = (HiddenField)item.FindControl("hdtxtInput11");
				TextBox txtInput10 = (TextBox)item.FindControl("txtInput10");
				HiddenField hdInput10 = (HiddenField)item.FindControl("hdtxtInput10");
				TextBox txtInput9 = (TextBox)item.FindControl("txtInput9");
				HiddenField hdInput9 = (HiddenField)item.FindControl("hdtxtInput9");
				TextBox txtInput8 = (TextBox)item.FindControl("txtInput8");
				HiddenField hdInput8 = (HiddenField)item.FindControl("hdtxtInput8");
				TextBox txtInput7 = (TextBox)item.FindControl("txtInput7");
				HiddenField hdInput7 = (HiddenField)item.FindControl("hdtxtInput7");
				TextBox txtInput6 = (TextBox)item.FindControl("txtInput6");
				HiddenField hdInput6 = (HiddenField)item.FindControl("hdtxtInput6");
				TextBox txtInput5 = (TextBox)item.FindControl("txtInput5");
				HiddenField hdInput5 = (HiddenField)item.FindControl("hdtxtInput5");
				TextBox txtInput4 = (TextBox)item.FindControl("txtInput4");
				HiddenField hdInput4 = (HiddenField)item.FindControl("hdtxtInput4");
				TextBox txtInput3 = (TextBox)item.FindControl("txtInput3");
				HiddenField hdInput3 = (HiddenField)item.FindControl("hdtxtInput3");
				TextBox txtInput2 = (TextBox)item.FindControl("txtInput2");
				HiddenField hdInput2 = (HiddenField)item.FindControl("hdtxtInput2");
				TextBox txtInput1 = (TextBox)item.FindControl("txtInput1");
				HiddenField hdInput1 = (HiddenField)item.FindControl("hdtxtInput1");
				HiddenField hdDailyNew = (HiddenField)item.FindControl("hdlblDailyNew");
				double rowEmpNo = 0.0;
				if (hdEmp_No.Value == "0")
				{
					rowEmpNo = double.Parse(Request.QueryString["EmpID"]);
				}
				else
				{
					rowEmpNo = double.Parse(hdEmp_No.Value);
				}
				double rowDate = double.Parse(dataSource.Rows[rowIndex]["Date1_"].ToString());
				Daily daily = new Daily();
				daily.DailyCode = int.Parse(hdDailyNew.Value);
				daily.Day = rowDate;
				// A run starts only on a nonzero code. Once a run has started, every following day
				// is added, including days with code zero, so a change to zero also ends the run.
				// Example: codes 0, 60, 60, 0 skip day 1 and add days 2, 3 and 4.
				if (daily.DailyCode != 0 || dailyList.Count > 0)
				{
					dailyList.Add(daily);
				}
				// When the newest two days differ, all earlier days share one code and are moved
				// out. Each such day's old MOR_MAM is logged and deleted, and the day goes to
				// pendingList, leaving only the newest day in the run. Continuing the example, at
				// day 4 the list is 60, 60, 0: days 2 and 3 go to pendingList and the remaining 0
				// entry is cleared.
				if (dailyList.Count > 1 && dailyList[dailyList.Count - 2].DailyCode != dailyList[dailyList.Count - 1].DailyCode)
				{
					int removed = 0;
					for (int i = 0; i < dailyList.Count - 1; i++)
					{
						// Before deletion, an existing single-day record is copied into a log row.
						// Several fields go through Core.PelbeLixProperties.ConvertXorToString,
						// and Session USERINFO must hold a UserSessionEntity.
						MOR_MAM oldMorMam = _stProvider.Mor_Mam_GetByEmpNoSDateEDate(rowEmpNo, dailyList[i].Day, dailyList[i].Day);
						if ((object)oldMorMam != null)
						{
							LogMor_Mam log = new LogMor_Mam();
							UserSessionEntity userSession = (UserSessionEntity)Session["USERINFO"];
							log.Emp_No = Core.PelbeLixProperties.ConvertXorToString(oldMorMam.EMP_NO.ToString());
							log.UserID = Core.PelbeLixProperties.ConvertXorToString(userSession.UserName.ToString());
							log.IssueDate = oldMorMam.ISU_DATE.Value;
							log.S_Date = oldMorMam.S_DATE.Value;
							log.E_Date = oldMorMam.E_DATE.Value;
							log.OldIssue = oldMorMam.ISU_DATE.Value;
							log.Requested = Core.PelbeLixProperties.ConvertXorToString(oldMorMam.REQUESTED.ToString());
							log.Typ = Core.PelbeLixProperties.ConvertXorToString(oldMorMam.TYP.ToString());
							log.Inc_Typ = Core.PelbeLixProperties.ConvertXorToString(oldMorMam.INC_TYP.ToString());
							log.Status = 1;
							log.Babat = oldMorMam.BABAT;
							log.RefNumber = oldMorMam.RefNumber;
							log.DateofInsert = DateTime.Now;
							_stProvider.LogMor_Mam_Insert(log);
						}
						// The delete runs whether or not a record was found, so every day in the
						// run is cleared before the replacement is written.
						_stProvider.Mor_Mam_Delete(rowEmpNo, dailyList[i].Day, dailyList[i].Day);
						removed++;
						pendingList.Add(dailyList[i]);
					}
					dailyList.RemoveRange(0, removed);
					if (dailyList[0].DailyCode == 0)
					{
						dailyList.Clear();
					}
					// Two or more pending days become one record running from the first to the
					// last pending day. TYP is the first day's code and REQUESTED comes from
					// DurationCalc.
					if (pendingList.Count > 1)
					{
						short dailyCode = (short)pendingList[0].DailyCode;
						MOR_MAM newMorMam = new MOR_MAM();
						newMorMam.BABAT = "";
						newMorMam.E_DATE = pendingList[pendingList.Count - 1].Day;
						newMorMam.EMP_NO = rowEmpNo;
						newMorMam.INC_TYP = 0;
						newMorMam.ISU_DATE = DateTime.Now.ToOADate();
						newMorMam.MODI_DATE = DateTime.Now.ToOADate();
						newMorMam.MODI_TIME = DateTime.Now.ToLongTimeString();
						newMorMam.P6 = "";
						newMorMam.P7 = "";
						newMorMam.REQUESTED = DurationCalc(pendingList[0].Day, pendingList[pendingList.Count - 1].Day, dailyCode, (long)rowEmpNo);
						newMorMam.S_DATE = pendingList[0].Day;
						newMorMam.TYP = dailyCode;
						double sDate = newMorMam.S_DATE.Value;
						// Computes month and year bounds for the record's start date. GetDateItem
						// item 2 and item 1 (zero-padded) are joined with day 01, or with
						// DayofMonth, into an eight-digit string that PersianToGregorian converts.
						// Example: items 1402 and 3 give "14020301" for the month start. The year
						// end is the first day of the next year minus one OA day.
						double monthStart = Common.csFunctions.PersianToGregorian(Common.csFunctions.GetDateItem(sDate, 2) + Common.csFunctions.GetDateItem(sDate, 1).ToString("00") + "01").ToOADate();
						double monthEnd = Common.csFunctions.PersianToGregorian(Common.csFunctions.GetDateItem(sDate, 2).ToString() + Common.csFunctions.GetDateItem(sDate, 1).ToString("00") + Common.csFunctions.DayofMonth(sDate).ToString("00")).ToOADate();
						double yearStart = Common.csFunctions.PersianToGregorian(Common.csFunctions.GetDateItem(sDate, 2).ToString() + "0101").ToOADate();
						double yearEnd = Common.csFunctions.PersianToGregorian((Common.csFunctions.GetDateItem(sDate, 2) + 1).ToString() + "0101").ToOADate() - 1;
						// Code 60 is written only within limits: yearly use below M_Y_ESTE parsed
						// as an integer, monthly use below EMP_ESTE, and monthly use plus the run
						// length at most EMP_ESTE. Example: EMP_ESTE 5 with 3 days used accepts a
						// 2-day run (total 5) but not a 3-day run (total 6). In the rejected case
						// the old records are already deleted and nothing is inserted or reported.
						// Other codes are always inserted.
						if (dailyCode == 60)
						{
							double monthUsed = _stProvider.GetEmployeePermisionsByDate(newMorMam.EMP_NO.Value, 60, monthStart, monthEnd);
							double yearUsed = _stProvider.GetEmployeePermisionsByDate(newMorMam.EMP_NO.Value, 60, yearStart, yearEnd);
							PARMFILE parmFile = _stProvider.PARMFILE_GetLast();
							if (yearUsed < int.Parse(parmFile.M_Y_ESTE))
							{
								if (monthUsed < parmFile.EMP_ESTE)
								{
									if (pendingList.Count + monthUsed <= parmFile.EMP_ESTE)
									{
										_stProvider.Mor_Mam_Insert(newMorMam);
									}
								}
							}
						}
						else
						{
							_stProvider.Mor_Mam_Insert(newMorMam);
						}
						pendingList.Clear();
					}
					else
					{
						// A single pending day gets the same record with equal start and end, so
						// DurationCalc returns 1 unless its special case applies. For code 60 the
						// monthly test is monthly use plus one, at most EMP_ESTE.
						double day = pendingList[0].Day;
						short dailyCode = (short)pendingList[0].DailyCode;
						MOR_MAM newMorMam = new MOR_MAM();
						newMorMam.BABAT = "";
						newMorMam.E_DATE = day;
						newMorMam.EMP_NO = rowEmpNo;
						newMorMam.INC_TYP = 0;
						newMorMam.ISU_DATE = DateTime.Now.ToOADate();
						newMorMam.MODI_DATE = DateTime.Now.ToOADate();
						newMorMam.MODI_TIME = DateTime.Now.ToLongTimeString();
						newMorMam.P6 = "";
						newMorMam.P7 = "";
						newMorMam.REQUESTED = DurationCalc(day, day, dailyCode, (long)rowEmpNo);
						newMorMam.S_DATE = pendingList[0].Day;
						newMorMam.TYP = dailyCode;
						double sDate = newMorMam.S_DATE.Value;
						double monthStart = Common.csFunctions.PersianToGregorian(Common.csFunctions.GetDateItem(sDate, 2) + Common.csFunctions.GetDateItem(sDate, 1).ToString("00") + "01").ToOADate();
						double monthEnd = Common.csFunctions.PersianToGregorian(Common.csFunctions.GetDateItem(sDate, 2).ToString() + Common.csFunctions.GetDateItem(sDate, 1).ToString("00") + Common.csFunctions.DayofMonth(sDate).ToString("00")).ToOADate();
						double yearStart = Common.csFunctions.PersianToGregorian(Common.csFunctions.GetDateItem(sDate, 2).ToString() + "0101").ToOADate();
						double yearEnd = Common.csFunctions.PersianToGregorian((Common.csFunctions.GetDateItem(sDate, 2) + 1).ToString() + "0101").ToOADate() - 1;
						if (dailyCode == 60)
						{
							double monthUsed = _stProvider.GetEmployeePermisionsByDate(newMorMam.EMP_NO.Value, 60, monthStart, monthEnd);
							double yearUsed = _stProvider.GetEmployeePermisionsByDate(newMorMam.EMP_NO.Value, 60, yearStart, yearEnd);
							PARMFILE parmFile = _stProvider.PARMFILE_GetLast();
							if (yearUsed < int.Parse(parmFile.M_Y_ESTE))
							{
								if (monthUsed + 1.0 <= parmFile.EMP_ESTE)
								{
									_stProvider.Mor_Mam_Insert(newMorMam);
								}
							}
						}
						else
						{
							_stProvider.Mor_Mam_Insert(newMorMam);
						}
						pendingList.Clear();
					}
				}
				// On the last grid row no later day can end the open run, so everything left in
				// dailyList is logged, deleted and rewritten here.
				if (gridView.Rows.Count - 1 == rowIndex)
				{
					for (int j = 0; j < dailyList.Count; j++)
					{
						MOR_MAM oldMorMam = _stProvider.Mor_Mam_GetByEmpNoSDateEDate(rowEmpNo, dailyList[j].Day, dailyList[j].Day);
						if ((object)oldMorMam != null)
						{
							LogMor_Mam log = new LogMor_Mam();
							UserSessionEntity userSession = (UserSessionEntity)Session["USERINFO"];
							log.Emp_No = Core.PelbeLixProperties.ConvertXorToString(oldMorMam.EMP_NO.ToString());
							log.UserID = Core.PelbeLixProperties.ConvertXorToString(userSession.UserName.ToString());
							log.IssueDate = oldMorMam.ISU_DATE.Value;
							log.S_Date = oldMorMam.S_DATE.Value;
							log.E_Date = oldMorMam.E_DATE.Value;
							log.OldIssue = oldMorMam.ISU_DATE.Value;
							log.Requested = Core.PelbeLixProperties.ConvertXorToString(oldMorMam.REQUESTED.ToString());
							log.Typ = Core.PelbeLixProperties.ConvertXorToString(oldMorMam.TYP.ToString());
							log.Inc_Typ = Core.PelbeLixProperties.ConvertXorToString(oldMorMam.INC_TYP.ToString());
							log.Status = 1;
							log.Babat = oldMorMam.BABAT;
							log.RefNumber = oldMorMam.RefNumber;
							log.DateofInsert = DateTime.Now;
							_stProvider.LogMor_Mam_Insert(log);
						}
						_stProvider.Mor_Mam_Delete(rowEmpNo, dailyList[j].Day, dailyList[j].Day);
					}
					// For a run of two or more days still open at the end of the month, the
					// code-60 check tests only that monthly use is below EMP_ESTE; the run length
					// is not added.
					if (dailyList.Count > 1)
					{
						short dailyCode = (short)dailyList[0].DailyCode;
						MOR_MAM newMorMam = new MOR_MAM();
						newMorMam.BABAT = "";
						newMorMam.E_DATE = dailyList[dailyList.Count - 1].Day;
						newMorMam.EMP_NO = rowEmpNo;
						newMorMam.INC_TYP = 0;
						newMorMam.ISU_DATE = DateTime.Now.ToOADate();
						newMorMam.MODI_DATE = DateTime.Now.ToOADate();
						newMorMam.MODI_TIME = DateTime.Now.ToLongTimeString();
						newMorMam.P6 = "";
						newMorMam.P7 = "";
						newMorMam.REQUESTED = DurationCalc(dailyList[0].Day, dailyList[dailyList.Count - 1].Day, dailyCode, (long)rowEmpNo);
						newMorMam.S_DATE = dailyList[0].Day;
						newMorMam.TYP = dailyCode;
						double sDate = newMorMam.S_DATE.Value;
						double monthStart = Common.csFunctions.PersianToGregorian(Common.csFunctions.GetDateItem(sDate, 2) + Common.csFunctions.GetDateItem(sDate, 1).ToString("00") + "01").ToOADate();
						double monthEnd = Common.csFunctions.PersianToGregorian(Common.csFunctions.GetDateItem(sDate, 2).ToString() + Common.csFunctions.GetDateItem(sDate, 1).ToString("00") + Common.csFunctions.DayofMonth(sDate).ToString("00")).ToOADate();
						double yearStart = Common.csFunctions.PersianToGregorian(Common.csFunctions.GetDateItem(sDate, 2).ToString() + "0101").ToOADate();
						double yearEnd = Common.csFunctions.PersianToGregorian((Common.csFunctions.GetDateItem(sDate, 2) + 1).ToString() + "0101").ToOADate() - 1;
						if (dailyCode == 60)
						{
							double monthUsed = _stProvider.GetEmployeePermisionsByDate(newMorMam.EMP_NO.Value, 60, monthStart, monthEnd);
							double yearUsed = _stProvider.GetEmployeePermisionsByDate(newMorMam.EMP_NO.Value, 60, yearStart, yearEnd);
							PARMFILE parmFile = _stProvider.PARMFILE_GetLast();
							if (yearUsed < int.Parse(parmFile.M_Y_ESTE))
							{
								if (monthUsed < parmFile.EMP_ESTE)
								{
									_stProvider.Mor_Mam_Insert(newMorMam);
								}
							}
						}
						else
						{
							_stProvider.Mor_Mam_Insert(newMorMam);
						}
					}
					else if (dailyList.Count == 1)
					{
						// A single leftover day, holding a nonzero code on the month's last row,
						// becomes a one-day record under the same code-60 limits.
						double day = dailyList[0].Day;
						short dailyCode = (short)dailyList[0].DailyCode;
						MOR_MAM newMorMam = new MOR_MAM();
						newMorMam.BABAT = "";
						newMorMam.E_DATE = day;
						newMorMam.EMP_NO = rowEmpNo;
						newMorMam.INC_TYP = 0;
						newMorMam.ISU_DATE = DateTime.Now.ToOADate();
						newMorMam.MODI_DATE = DateTime.Now.ToOADate();
						newMorMam.MODI_TIME = DateTime.Now.ToLongTimeString();
						newMorMam.P6 = "";
						newMorMam.P7 = "";
						newMorMam.REQUESTED = DurationCalc(day, day, dailyCode, (long)rowEmpNo);
						newMorMam.S_DATE = day;
						newMorMam.TYP = dailyCode;
						double sDate = newMorMam.S_DATE.Value;
						double monthStart = Common.csFunctions.PersianToGregorian(Common.csFunctions.GetDateItem(sDate, 2) + Common.csFunctions.GetDateItem(sDate, 1).ToString("00") + "01").ToOADate();
						double monthEnd = Common.csFunctions.PersianToGregorian(Common.csFunctions.GetDateItem(sDate, 2).ToString() + Common.csFunctions.GetDateItem(sDate, 1).ToString("00") + Common.csFunctions.DayofMonth(sDate).ToString("00")).ToOADate();
						double yearStart = Common.csFunctions.PersianToGregorian(Common.csFunctions.GetDateItem(sDate, 2).ToString() + "0101").ToOADate();
						double yearEnd = Common.csFunctions.PersianToGregorian((Common.csFunctions.GetDateItem(sDate, 2) + 1).ToString() + "0101").ToOADate() - 1;
						if (dailyCode == 60)
						{
							_stProvider.GetEmployeePermisionsByDate(newMorMam.EMP_NO.Value, 60, monthStart, monthEnd);
							_stProvider.GetEmployeePermisionsByDate(newMorMam.EMP_NO.Value, 60, yearStart, yearEnd);
							double monthUsed = _stProvider.GetEmployeePermisionsByDate(newMorMam.EMP_NO.Value, 60, monthStart, monthEnd);
							double yearUsed = _stProvider.GetEmployeePermisionsByDate(newMorMam.EMP_NO.Value, 60, yearStart, yearEnd);
							PARMFILE parmFile = _stProvider.PARMFILE_GetLast();
							if (yearUsed < int.Parse(parmFile.M_Y_ESTE))
							{
								if (monthUsed < parmFile.EMP_ESTE)
								{
									_stProvider.Mor_Mam_Insert(newMorMam);
								}
							}
						}
						else
						{
							_stProvider.Mor_Mam_Insert(newMorMam);
						}
					}
				}
				// Slot 12 is the first of twelve identical three-way comparisons, run from slot 12
				// down to slot 1. An empty original with new text inserts a DataFile punch
				// (Clock_No 0, MODIFY true, status from the hidden field) with audit Opration 1.
				// An original whose text was emptied is deleted by its old time, with Opration 2.
				// A changed time or status is updated, with Opration 3. The text "00:00" matches
				// none of the three branches, so that slot stays as stored.
				if (dataSource.Rows[rowIndex]["Time12"].ToString() == "" && txtInput12.Text != "" && txtInput12.Text != "00:00")
				{
					// Times are stored as their digits without the colon: "08:15" becomes 815.
					// Text with other characters throws FormatException, and more than five digits
					// overflow a short.
					short time = short.Parse(txtInput12.Text.Replace(":", ""));
					short status = short.Parse(hdInput12.Value);
					DataFile dataFile = new DataFile();
					dataFile.EMP_NO = rowEmpNo;
					dataFile.Clock_No = 0;
					dataFile.DATE_ = rowDate;
					dataFile.MODIFY = true;
					dataFile.STATUS = status;
					dataFile.TIME_ = time;
					_stProvider.DataFile_Insert(dataFile);
					// Each change also writes a UserChangeTradod row with the edit time, the day,
					// the employee, the user and the added and removed times. A "0" marks
					// whichever side does not apply.
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = time.ToString();
					change.Time_Omit = "0";
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 1;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time12"].ToString() != "" && txtInput12.Text.Replace(":", "") == "" && txtInput12.Text != "00:00")
				{
					// The delete is keyed by employee, day and original time, so the stored punch
					// is found by its old value.
					short omitTime = short.Parse(dataSource.Rows[rowIndex]["Time12"].ToString().Replace(":", ""));
					_stProvider.DataFile_Delete(rowEmpNo, rowDate, omitTime);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = "0";
					change.Time_Omit = omitTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 2;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time12"].ToString() != "" && (txtInput12.Text != dataSource.Rows[rowIndex]["Time12"].ToString() || hdInput12.Value != dataSource.Rows[rowIndex]["STATUS12"].ToString()) && txtInput12.Text != "" && txtInput12.Text != "00:00")
				{
					// An update needs both the old and the new time. A change to the status alone
					// passes the same value for both.
					short oldTime = short.Parse(dataSource.Rows[rowIndex]["Time12"].ToString().Replace(":", ""));
					short newTime = short.Parse(txtInput12.Text.Replace(":", ""));
					short status = short.Parse(hdInput12.Value);
					_stProvider.DataFile_Update(rowEmpNo, rowDate, oldTime, newTime, status);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = newTime.ToString();
					change.Time_Omit = oldTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 3;
					_stProvider.UserChangeTradodInsert(change);
				}
				// Slot 11 follows the same insert, delete and update rules as slot 12, each
				// against its own original time and STATUS11.
				if (dataSource.Rows[rowIndex]["Time11"].ToString() == "" && txtInput11.Text != "" && txtInput11.Text != "00:00")
				{
					short time = short.Parse(txtInput11.Text.Replace(":", ""));
					short status = short.Parse(hdInput11.Value);
					DataFile dataFile = new DataFile();
					dataFile.EMP_NO = rowEmpNo;
					dataFile.Clock_No = 0;
					dataFile.DATE_ = rowDate;
					dataFile.MODIFY = true;
					dataFile.STATUS = status;
					dataFile.TIME_ = time;
					_stProvider.DataFile_Insert(dataFile);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = time.ToString();
					change.Time_Omit = "0";
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 1;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time11"].ToString() != "" && txtInput11.Text.Replace(":", "") == "" && txtInput11.Text != "00:00")
				{
					short omitTime = short.Parse(dataSource.Rows[rowIndex]["Time11"].ToString().Replace(":", ""));
					_stProvider.DataFile_Delete(rowEmpNo, rowDate, omitTime);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = "0";
					change.Time_Omit = omitTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 2;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time11"].ToString() != "" && (txtInput11.Text != dataSource.Rows[rowIndex]["Time11"].ToString() || hdInput11.Value != dataSource.Rows[rowIndex]["STATUS11"].ToString()) && txtInput11.Text != "" && txtInput11.Text != "00:00")
				{
					short oldTime = short.Parse(dataSource.Rows[rowIndex]["Time11"].ToString().Replace(":", ""));
					short newTime = short.Parse(txtInput11.Text.Replace(":", ""));
					short status = short.Parse(hdInput11.Value);
					_stProvider.DataFile_Update(rowEmpNo, rowDate, oldTime, newTime, status);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = newTime.ToString();
					change.Time_Omit = oldTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 3;
					_stProvider.UserChangeTradodInsert(change);
				}
				// Slot 10 follows the same rules. The slots are independent, so an edit in one
				// slot never affects another slot's branch choice.
				if (dataSource.Rows[rowIndex]["Time10"].ToString() == "" && txtInput10.Text != "" && txtInput10.Text != "00:00")
				{
					short time = short.Parse(txtInput10.Text.Replace(":", ""));
					short status = short.Parse(hdInput10.Value);
					DataFile dataFile = new DataFile();
					dataFile.EMP_NO = rowEmpNo;
					dataFile.Clock_No = 0;
					dataFile.DATE_ = rowDate;
					dataFile.MODIFY = true;
					dataFile.STATUS = status;
					dataFile.TIME_ = time;
					_stProvider.DataFile_Insert(dataFile);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = time.ToString();
					change.Time_Omit = "0";
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 1;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time10"].ToString() != "" && txtInput10.Text.Replace(":", "") == "" && txtInput10.Text != "00:00")
				{
					short omitTime = short.Parse(dataSource.Rows[rowIndex]["Time10"].ToString().Replace(":", ""));
					_stProvider.DataFile_Delete(rowEmpNo, rowDate, omitTime);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = "0";
					change.Time_Omit = omitTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 2;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time10"].ToString() != "" && (txtInput10.Text != dataSource.Rows[rowIndex]["Time10"].ToString() || hdInput10.Value != dataSource.Rows[rowIndex]["STATUS10"].ToString()) && txtInput10.Text != "" && txtInput10.Text != "00:00")
				{
					short oldTime = short.Parse(dataSource.Rows[rowIndex]["Time10"].ToString().Replace(":", ""));
					short newTime = short.Parse(txtInput10.Text.Replace(":", ""));
					short status = short.Parse(hdInput10.Value);
					_stProvider.DataFile_Update(rowEmpNo, rowDate, oldTime, newTime, status);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = newTime.ToString();
					change.Time_Omit = oldTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 3;
					_stProvider.UserChangeTradodInsert(change);
				}
				// Slot 9 follows the same rules, comparing hdtxtInput9 with STATUS9 to detect a
				// change in status alone.
				if (dataSource.Rows[rowIndex]["Time9"].ToString() == "" && txtInput9.Text != "" && txtInput9.Text != "00:00")
				{
					short time = short.Parse(txtInput9.Text.Replace(":", ""));
					short status = short.Parse(hdInput9.Value);
					DataFile dataFile = new DataFile();
					dataFile.EMP_NO = rowEmpNo;
					dataFile.Clock_No = 0;
					dataFile.DATE_ = rowDate;
					dataFile.MODIFY = true;
					dataFile.STATUS = status;
					dataFile.TIME_ = time;
					_stProvider.DataFile_Insert(dataFile);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = time.ToString();
					change.Time_Omit = "0";
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 1;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time9"].ToString() != "" && txtInput9.Text.Replace(":", "") == "" && txtInput9.Text != "00:00")
				{
					short omitTime = short.Parse(dataSource.Rows[rowIndex]["Time9"].ToString().Replace(":", ""));
					_stProvider.DataFile_Delete(rowEmpNo, rowDate, omitTime);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = "0";
					change.Time_Omit = omitTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 2;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time9"].ToString() != "" && (txtInput9.Text != dataSource.Rows[rowIndex]["Time9"].ToString() || hdInput9.Value != dataSource.Rows[rowIndex]["STATUS9"].ToString()) && txtInput9.Text != "" && txtInput9.Text != "00:00")
				{
					short oldTime = short.Parse(dataSource.Rows[rowIndex]["Time9"].ToString().Replace(":", ""));
					short newTime = short.Parse(txtInput9.Text.Replace(":", ""));
					short status = short.Parse(hdInput9.Value);
					_stProvider.DataFile_Update(rowEmpNo, rowDate, oldTime, newTime, status);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = newTime.ToString();
					change.Time_Omit = oldTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 3;
					_stProvider.UserChangeTradodInsert(change);
				}
				// Slot 8 follows the same rules. A parse failure in any slot stops the save and
				// leaves the slots already written for this row in place.
				if (dataSource.Rows[rowIndex]["Time8"].ToString() == "" && txtInput8.Text != "" && txtInput8.Text != "00:00")
				{
					short time = short.Parse(txtInput8.Text.Replace(":", ""));
					short status = short.Parse(hdInput8.Value);
					DataFile dataFile = new DataFile();
					dataFile.EMP_NO = rowEmpNo;
					dataFile.Clock_No = 0;
					dataFile.DATE_ = rowDate;
					dataFile.MODIFY = true;
					dataFile.STATUS = status;
					dataFile.TIME_ = time;
					_stProvider.DataFile_Insert(dataFile);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = time.ToString();
					change.Time_Omit = "0";
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 1;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time8"].ToString() != "" && txtInput8.Text.Replace(":", "") == "" && txtInput8.Text != "00:00")
				{
					short omitTime = short.Parse(dataSource.Rows[rowIndex]["Time8"].ToString().Replace(":", ""));
					_stProvider.DataFile_Delete(rowEmpNo, rowDate, omitTime);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = "0";
					change.Time_Omit = omitTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 2;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time8"].ToString() != "" && (txtInput8.Text != dataSource.Rows[rowIndex]["Time8"].ToString() || hdInput8.Value != dataSource.Rows[rowIndex]["STATUS8"].ToString()) && txtInput8.Text != "" && txtInput8.Text != "00:00")
				{
					short oldTime = short.Parse(dataSource.Rows[rowIndex]["Time8"].ToString().Replace(":", ""));
					short newTime = short.Parse(txtInput8.Text.Replace(":", ""));
					short status = short.Parse(hdInput8.Value);
					_stProvider.DataFile_Update(rowEmpNo, rowDate, oldTime, newTime, status);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = newTime.ToString();
					change.Time_Omit = oldTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 3;
					_stProvider.UserChangeTradodInsert(change);
				}
				// Slot 7 follows the same rules as the slots above.
				if (dataSource.Rows[rowIndex]["Time7"].ToString() == "" && txtInput7.Text != "" && txtInput7.Text != "00:00")
				{
					short time = short.Parse(txtInput7.Text.Replace(":", ""));
					short status = short.Parse(hdInput7.Value);
					DataFile dataFile = new DataFile();
					dataFile.EMP_NO = rowEmpNo;
					dataFile.Clock_No = 0;
					dataFile.DATE_ = rowDate;
					dataFile.MODIFY = true;
					dataFile.STATUS = status;
					dataFile.TIME_ = time;
					_stProvider.DataFile_Insert(dataFile);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = time.ToString();
					change.Time_Omit = "0";
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 1;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time7"].ToString() != "" && txtInput7.Text.Replace(":", "") == "" && txtInput7.Text != "00:00")
				{
					short omitTime = short.Parse(dataSource.Rows[rowIndex]["Time7"].ToString().Replace(":", ""));
					_stProvider.DataFile_Delete(rowEmpNo, rowDate, omitTime);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = "0";
					change.Time_Omit = omitTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 2;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time7"].ToString() != "" && (txtInput7.Text != dataSource.Rows[rowIndex]["Time7"].ToString() || hdInput7.Value != dataSource.Rows[rowIndex]["STATUS7"].ToString()) && txtInput7.Text != "" && txtInput7.Text != "00:00")
				{
					short oldTime = short.Parse(dataSource.Rows[rowIndex]["Time7"].ToString().Replace(":", ""));
					short newTime = short.Parse(txtInput7.Text.Replace(":", ""));
					short status = short.Parse(hdInput7.Value);
					_stProvider.DataFile_Update(rowEmpNo, rowDate, oldTime, newTime, status);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = newTime.ToString();
					change.Time_Omit = oldTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 3;
					_stProvider.UserChangeTradodInsert(change);
				}
				// Slot 6 follows the same rules. The DataFile row carries the grid row's date from
				// Date1_ and the resolved employee number.
				if (dataSource.Rows[rowIndex]["Time6"].ToString() == "" && txtInput6.Text != "" && txtInput6.Text != "00:00")
				{
					short time = short.Parse(txtInput6.Text.Replace(":", ""));
					short status = short.Parse(hdInput6.Value);
					DataFile dataFile = new DataFile();
					dataFile.EMP_NO = rowEmpNo;
					dataFile.Clock_No = 0;
					dataFile.DATE_ = rowDate;
					dataFile.MODIFY = true;
					dataFile.STATUS = status;
					dataFile.TIME_ = time;
					_stProvider.DataFile_Insert(dataFile);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = time.ToString();
					change.Time_Omit = "0";
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 1;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time6"].ToString() != "" && txtInput6.Text.Replace(":", "") == "" && txtInput6.Text != "00:00")
				{
					short omitTime = short.Parse(dataSource.Rows[rowIndex]["Time6"].ToString().Replace(":", ""));
					_stProvider.DataFile_Delete(rowEmpNo, rowDate, omitTime);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = "0";
					change.Time_Omit = omitTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 2;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time6"].ToString() != "" && (txtInput6.Text != dataSource.Rows[rowIndex]["Time6"].ToString() || hdInput6.Value != dataSource.Rows[rowIndex]["STATUS6"].ToString()) && txtInput6.Text != "" && txtInput6.Text != "00:00")
				{
					short oldTime = short.Parse(dataSource.Rows[rowIndex]["Time6"].ToString().Replace(":", ""));
					short newTime = short.Parse(txtInput6.Text.Replace(":", ""));
					short status = short.Parse(hdInput6.Value);
					_stProvider.DataFile_Update(rowEmpNo, rowDate, oldTime, newTime, status);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = newTime.ToString();
					change.Time_Omit = oldTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 3;
					_stProvider.UserChangeTradodInsert(change);
				}
				// Slot 5 follows the same rules as the slots above.
				if (dataSource.Rows[rowIndex]["Time5"].ToString() == "" && txtInput5.Text != "" && txtInput5.Text != "00:00")
				{
					short time = short.Parse(txtInput5.Text.Replace(":", ""));
					short status = short.Parse(hdInput5.Value);
					DataFile dataFile = new DataFile();
					dataFile.EMP_NO = rowEmpNo;
					dataFile.Clock_No = 0;
					dataFile.DATE_ = rowDate;
					dataFile.MODIFY = true;
					dataFile.STATUS = status;
					dataFile.TIME_ = time;
					_stProvider.DataFile_Insert(dataFile);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = time.ToString();
					change.Time_Omit = "0";
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 1;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time5"].ToString() != "" && txtInput5.Text.Replace(":", "") == "" && txtInput5.Text != "00:00")
				{
					short omitTime = short.Parse(dataSource.Rows[rowIndex]["Time5"].ToString().Replace(":", ""));
					_stProvider.DataFile_Delete(rowEmpNo, rowDate, omitTime);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = "0";
					change.Time_Omit = omitTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 2;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time5"].ToString() != "" && (txtInput5.Text != dataSource.Rows[rowIndex]["Time5"].ToString() || hdInput5.Value != dataSource.Rows[rowIndex]["STATUS5"].ToString()) && txtInput5.Text != "" && txtInput5.Text != "00:00")
				{
					short oldTime = short.Parse(dataSource.Rows[rowIndex]["Time5"].ToString().Replace(":", ""));
					short newTime = short.Parse(txtInput5.Text.Replace(":", ""));
					short status = short.Parse(hdInput5.Value);
					_stProvider.DataFile_Update(rowEmpNo, rowDate, oldTime, newTime, status);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = newTime.ToString();
					change.Time_Omit = oldTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 3;
					_stProvider.UserChangeTradodInsert(change);
				}
				// Slot 4 follows the same rules, with the audit type chosen by the matching
				// branch: 1, 2 or 3.
				if (dataSource.Rows[rowIndex]["Time4"].ToString() == "" && txtInput4.Text != "" && txtInput4.Text != "00:00")
				{
					short time = short.Parse(txtInput4.Text.Replace(":", ""));
					short status = short.Parse(hdInput4.Value);
					DataFile dataFile = new DataFile();
					dataFile.EMP_NO = rowEmpNo;
					dataFile.Clock_No = 0;
					dataFile.DATE_ = rowDate;
					dataFile.MODIFY = true;
					dataFile.STATUS = status;
					dataFile.TIME_ = time;
					_stProvider.DataFile_Insert(dataFile);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = time.ToString();
					change.Time_Omit = "0";
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 1;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time4"].ToString() != "" && txtInput4.Text.Replace(":", "") == "" && txtInput4.Text != "00:00")
				{
					short omitTime = short.Parse(dataSource.Rows[rowIndex]["Time4"].ToString().Replace(":", ""));
					_stProvider.DataFile_Delete(rowEmpNo, rowDate, omitTime);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = "0";
					change.Time_Omit = omitTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 2;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time4"].ToString() != "" && (txtInput4.Text != dataSource.Rows[rowIndex]["Time4"].ToString() || hdInput4.Value != dataSource.Rows[rowIndex]["STATUS4"].ToString()) && txtInput4.Text != "" && txtInput4.Text != "00:00")
				{
					short oldTime = short.Parse(dataSource.Rows[rowIndex]["Time4"].ToString().Replace(":", ""));
					short newTime = short.Parse(txtInput4.Text.Replace(":", ""));
					short status = short.Parse(hdInput4.Value);
					_stProvider.DataFile_Update(rowEmpNo, rowDate, oldTime, newTime, status);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = newTime.ToString();
					change.Time_Omit = oldTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 3;
					_stProvider.UserChangeTradodInsert(change);
				}
				// Slot 3 follows the same rules as the slots above.
				if (dataSource.Rows[rowIndex]["Time3"].ToString() == "" && txtInput3.Text != "" && txtInput3.Text != "00:00")
				{
					short time = short.Parse(txtInput3.Text.Replace(":", ""));
					short status = short.Parse(hdInput3.Value);
					DataFile dataFile = new DataFile();
					dataFile.EMP_NO = rowEmpNo;
					dataFile.Clock_No = 0;
					dataFile.DATE_ = rowDate;
					dataFile.MODIFY = true;
					dataFile.STATUS = status;
					dataFile.TIME_ = time;
					_stProvider.DataFile_Insert(dataFile);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = time.ToString();
					change.Time_Omit = "0";
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 1;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time3"].ToString() != "" && txtInput3.Text.Replace(":", "") == "" && txtInput3.Text != "00:00")
				{
					short omitTime = short.Parse(dataSource.Rows[rowIndex]["Time3"].ToString().Replace(":", ""));
					_stProvider.DataFile_Delete(rowEmpNo, rowDate, omitTime);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = "0";
					change.Time_Omit = omitTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 2;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time3"].ToString() != "" && (txtInput3.Text != dataSource.Rows[rowIndex]["Time3"].ToString() || hdInput3.Value != dataSource.Rows[rowIndex]["STATUS3"].ToString()) && txtInput3.Text != "" && txtInput3.Text != "00:00")
				{
					short oldTime = short.Parse(dataSource.Rows[rowIndex]["Time3"].ToString().Replace(":", ""));
					short newTime = short.Parse(txtInput3.Text.Replace(":", ""));
					short status = short.Parse(hdInput3.Value);
					_stProvider.DataFile_Update(rowEmpNo, rowDate, oldTime, newTime, status);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = newTime.ToString();
					change.Time_Omit = oldTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 3;
					_stProvider.UserChangeTradodInsert(change);
				}
				// Slot 2 follows the same rules as the slots above.
				if (dataSource.Rows[rowIndex]["Time2"].ToString() == "" && txtInput2.Text != "" && txtInput2.Text != "00:00")
				{
					short time = short.Parse(txtInput2.Text.Replace(":", ""));
					short status = short.Parse(hdInput2.Value);
					DataFile dataFile = new DataFile();
					dataFile.EMP_NO = rowEmpNo;
					dataFile.Clock_No = 0;
					dataFile.DATE_ = rowDate;
					dataFile.MODIFY = true;
					dataFile.STATUS = status;
					dataFile.TIME_ = time;
					_stProvider.DataFile_Insert(dataFile);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = time.ToString();
					change.Time_Omit = "0";
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 1;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time2"].ToString() != "" && txtInput2.Text.Replace(":", "") == "" && txtInput2.Text != "00:00")
				{
					short omitTime = short.Parse(dataSource.Rows[rowIndex]["Time2"].ToString().Replace(":", ""));
					_stProvider.DataFile_Delete(rowEmpNo, rowDate, omitTime);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = "0";
					change.Time_Omit = omitTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 2;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time2"].ToString() != "" && (txtInput2.Text != dataSource.Rows[rowIndex]["Time2"].ToString() || hdInput2.Value != dataSource.Rows[rowIndex]["STATUS2"].ToString()) && txtInput2.Text != "" && txtInput2.Text != "00:00")
				{
					short oldTime = short.Parse(dataSource.Rows[rowIndex]["Time2"].ToString().Replace(":", ""));
					short newTime = short.Parse(txtInput2.Text.Replace(":", ""));
					short status = short.Parse(hdInput2.Value);
					_stProvider.DataFile_Update(rowEmpNo, rowDate, oldTime, newTime, status);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = newTime.ToString();
					change.Time_Omit = oldTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 3;
					_stProvider.UserChangeTradodInsert(change);
				}
				// Slot 1 is compared last. After it, the row's shift value is read, and only then
				// does the loop move to the next day.
				if (dataSource.Rows[rowIndex]["Time1"].ToString() == "" && txtInput1.Text != "" && txtInput1.Text != "00:00")
				{
					short time = short.Parse(txtInput1.Text.Replace(":", ""));
					short status = short.Parse(hdInput1.Value);
					DataFile dataFile = new DataFile();
					dataFile.EMP_NO = rowEmpNo;
					dataFile.Clock_No = 0;
					dataFile.DATE_ = rowDate;
					dataFile.MODIFY = true;
					dataFile.STATUS = status;
					dataFile.TIME_ = time;
					_stProvider.DataFile_Insert(dataFile);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = time.ToString();
					change.Time_Omit = "0";
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 1;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time1"].ToString() != "" && txtInput1.Text.Replace(":", "") == "" && txtInput1.Text != "00:00")
				{
					short omitTime = short.Parse(dataSource.Rows[rowIndex]["Time1"].ToString().Replace(":", ""));
					_stProvider.DataFile_Delete(rowEmpNo, rowDate, omitTime);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = "0";
					change.Time_Omit = omitTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 2;
					_stProvider.UserChangeTradodInsert(change);
				}
				else if (dataSource.Rows[rowIndex]["Time1"].ToString() != "" && (txtInput1.Text != dataSource.Rows[rowIndex]["Time1"].ToString() || hdInput1.Value != dataSource.Rows[rowIndex]["STATUS1"].ToString()) && txtInput1.Text != "" && txtInput1.Text != "00:00")
				{
					short oldTime = short.Parse(dataSource.Rows[rowIndex]["Time1"].ToString().Replace(":", ""));
					short newTime = short.Parse(txtInput1.Text.Replace(":", ""));
					short status = short.Parse(hdInput1.Value);
					_stProvider.DataFile_Update(rowEmpNo, rowDate, oldTime, newTime, status);
					UserChangeTradod change = new UserChangeTradod();
					change.Date_Edit = DateTime.Now.ToOADate();
					change.Date_io = rowDate;
					change.Emp_no = rowEmpNo.ToString();
					change.Time_Add = newTime.ToString();
					change.Time_Omit = oldTime.ToString();
					change.User_Name = Session["UserName"].ToString();
					change.Opration = 3;
					_stProvider.UserChangeTradodInsert(change);
				}
				// Shift values are captured only for IS_UNIQ employees. Grid row n fills S(n), and
				// the switch ignores rows beyond the 31st. hdShift must hold a number, or
				// short.Parse throws.
				if (employee.IS_UNIQ)
				{
					switch (rowIndex + 1)
					{
					case 1:
						newShift.S1 = short.Parse(hdShift.Value);
						break;
					case 2:
						newShift.S2 = short.Parse(hdShift.Value);
						break;
					case 3:
						newShift.S3 = short.Parse(hdShift.Value);
						break;
					case 4:
						newShift.S4 = short.Parse(hdShift.Value);
						break;
					case 5:
						newShift.S5 = short.Parse(hdShift.Value);
						break;
					case 6:
						newShift.S6 = short.Parse(hdShift.Value);
						break;
					case 7:
						newShift.S7 = short.Parse(hdShift.Value);
						break;
					case 8:
						newShift.S8 = short.Parse(hdShift.Value);
						break;
					case 9:
						newShift.S9 = short.Parse(hdShift.Value);
						break;
					case 10:
						newShift.S10 = short.Parse(hdShift.Value);
						break;
					case 11:
						newShift.S11 = short.Parse(hdShift.Value);
						break;
					case 12:
						newShift.S12 = short.Parse(hdShift.Value);
						break;
					case 13:
						newShift.S13 = short.Parse(hdShift.Value);
						break;
					case 14:
						newShift.S14 = short.Parse(hdShift.Value);
						break;
					case 15:
						newShift.S15 = short.Parse(hdShift.Value);
						break;
					case 16:
						newShift.S16 = short.Parse(hdShift.Value);
						break;
					case 17:
						newShift.S17 = short.Parse(hdShift.Value);
						break;
					case 18:
						newShift.S18 = short.Parse(hdShift.Value);
						break;
					case 19:
						newShift.S19 = short.Parse(hdShift.Value);
						break;
					case 20:
						newShift.S20 = short.Parse(hdShift.Value);
						break;
					case 21:
						newShift.S21 = short.Parse(hdShift.Value);
						break;
					case 22:
						newShift.S22 = short.Parse(hdShift.Value);
						break;
					case 23:
						newShift.S23 = short.Parse(hdShift.Value);
						break;
					case 24:
						newShift.S24 = short.Parse(hdShift.Value);
						break;
					case 25:
						newShift.S25 = short.Parse(hdShift.Value);
						break;
					case 26:
						newShift.S26 = short.Parse(hdShift.Value);
						break;
					case 27:
						newShift.S27 = short.Parse(hdShift.Value);
						break;
					case 28:
						newShift.S28 = short.Parse(hdShift.Value);
						break;
					case 29:
						newShift.S29 = short.Parse(hdShift.Value);
						break;
					case 30:
						newShift.S30 = short.Parse(hdShift.Value);
						break;
					case 31:
						newShift.S31 = short.Parse(hdShift.Value);
						break;
					}
				}
			}
			// Applies to IS_UNIQ employees only. With StartDay 1 the grid's days match one stored
			// month, so that month's record is deleted and reinserted whole.
			if (employee.IS_UNIQ)
			{
				if (StartDay == 1)
				{
					_stProvider.EmpShiftDelete(empNo, iYear, month);
					_stProvider.EmpShiftInsert(newShift);
				}
				else if (StartDay != 1 && month != 1)
				{
					// For any other StartDay, the grid's days run from StartDay of the previous
					// month to StartDay minus 1 of this month, so newShift is split across two
					// existing records. Both records must exist, because their properties are set
					// through reflection.
					short prevMonth = (short)(month - 1);
					EMP_SHIF prevShift = _stProvider.GetEmpShift(empNo, iYear, prevMonth);
					EMP_SHIF currentShift = _stProvider.GetEmpShift(empNo, iYear, month);
					int prevMonthDays = 31;
					// Sets the previous month's length: 31 days for months up to 6, 30 for months
					// 7 to 11, and 29 for month 12.
					prevMonthDays = ((prevMonth > 6) ? ((prevMonth >= 12) ? 29 : 30) : 31);
					int startDay = StartDay;
					int sourceDay = 1;
					// Example: StartDay 21 with month 5, whose previous month 4 has 31 days.
					// newShift S1 to S11 go to the previous record's S21 to S31, then the next
					// loop copies S12 to S31 into the current record's S1 to S20.
					for (int k = startDay; k <= prevMonthDays; k++)
					{
						// Property names are built as "S" plus a day number and read as short?. A
						// number with no matching property makes GetProperty return null and the
						// next call throw.
						System.Reflection.PropertyInfo sourceProperty = newShift.GetType().GetProperty("S" + sourceDay);
						short? value = (short?)sourceProperty.GetValue(newShift, null);
						System.Reflection.PropertyInfo targetProperty = prevShift.GetType().GetProperty("S" + k);
						targetProperty.SetValue(prevShift, value, null);
						sourceDay++;
					}
					for (int l = 1; l <= startDay - 1; l++)
					{
						System.Reflection.PropertyInfo sourceProperty = newShift.GetType().GetProperty("S" + sourceDay);
						short? value = (short?)sourceProperty.GetValue(newShift, null);
						System.Reflection.PropertyInfo targetProperty = currentShift.GetType().GetProperty("S" + l);
						targetProperty.SetValue(currentShift, value, null);
						sourceDay++;
					}
					// In this branch both records are updated; nothing is inserted.
					_stProvider.EmpShiftUpdate(currentShift);
					_stProvider.EmpShiftUpdate(prevShift);
				}
				else if (StartDay != 1 && month == 1)
				{
					// For the first month of the year, the previous month is month 12 of the
					// previous year, counted as 29 days. Example: StartDay 21 copies newShift S1
					// to S9 into that record's S21 to S29, and S10 to S29 into the current
					// record's S1 to S20.
					short month1 = month;
					short prevYear = (short)(iYear - 1);
					EMP_SHIF prevShift = _stProvider.GetEmpShift(empNo, prevYear, 12);
					EMP_SHIF currentShift = _stProvider.GetEmpShift(empNo, iYear, month);
					int prevMonthDays = 31;
					prevMonthDays = 29;
					int monthDays = 31;
					monthDays = ((month > 6) ? ((month > 6 && month < 12) ? 30 : 29) : 31);
					int startDay = StartDay;
					int secondStart = prevMonthDays - startDay;
					int sourceDay = 1;
					for (int m = startDay; m <= prevMonthDays; m++)
					{
						System.Reflection.PropertyInfo sourceProperty = newShift.GetType().GetProperty("S" + sourceDay);
						short? value = (short?)sourceProperty.GetValue(newShift, null);
						System.Reflection.PropertyInfo targetProperty = prevShift.GetType().GetProperty("S" + m);
						targetProperty.SetValue(prevShift, value, null);
						sourceDay++;
					}
					for (int n = 1; n <= startDay - 1; n++)
					{
						System.Reflection.PropertyInfo sourceProperty = newShift.GetType().GetProperty("S" + sourceDay);
						short? value = (short?)sourceProperty.GetValue(newShift, null);
						System.Reflection.PropertyInfo targetProperty = currentShift.GetType().GetProperty("S" + n);
						targetProperty.SetValue(currentShift, value, null);
						sourceDay++;
					}
					_stProvider.EmpShiftUpdate(currentShift);
					_stProvider.EmpShiftUpdate(prevShift);
				}
			}
			// After saving, control goes to EmployeeTaradod.aspx instead of back to this page,
			// carrying the same employee and the Mount query value.
			if (hdEmp_No.Value == "0")
			{
				Response.Redirect($"EmployeeTaradod.aspx?EmpID={Request.QueryString["EmpID"]}&Mount={Request.QueryString["Mount"]}");
			}
			else
			{
				Response.Redirect($"EmployeeTaradod.aspx?EmpID={hdEmp_No.Value}&Mount={Request.QueryString["Mount"]}");
			}
		}

		/// <summary>
		/// Returns the requested amount for a MOR_MAM record. When PARMFILE's IS_MOR_DAY is false
		/// and the type is 57, the amount comes from Sp_MorTime, which receives the start date as a
		/// Persian string and a leap flag for its Gregorian year; results of -2 or -3 become 0.
		/// Otherwise the result is an inclusive day count: OA dates 45000 to 45002 give 3, and a
		/// single day gives 1.
		/// </summary>
		protected double DurationCalc(double StartDate, double EndDate, int Type, long EmpNo)
		{
			if (!_stProvider.useParmfileDate().IS_MOR_DAY.Value && Type == 57)
			{
				double duration = _stProvider.Sp_MorTime(EmpNo, StartDate, EndDate, Common.csFunctions.GetPersianDate(DateTime.FromOADate(StartDate), false), DateTime.IsLeapYear(DateTime.FromOADate(StartDate).Year));
				if (duration != -2.0 && duration != -3.0)
				{
					return duration;
				}
				return 0.0;
			}
			return EndDate - StartDate + 1.0;
		}

		/// <summary>
		/// Leaves for ../Default.aspx without saving anything.
		/// </summary>
		protected void btnExit_Click(object sender, EventArgs e)
		{
			Response.Redirect("../Default.aspx");
		}
	}
}
