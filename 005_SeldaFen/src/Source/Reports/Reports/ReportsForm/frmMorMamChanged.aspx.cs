/*
 * Builds a report of logged changes to records of certain type codes, filtered by type, by the
 * user who made the change, and by date range. On the first request Page_Load fills GridView1 with
 * type codes and GridView2 with the users found in the change log. The "all" checkboxes can tick
 * every row. On later postbacks the grids rebuild their rows from view state, so btnView_Click can
 * read which rows are ticked. btnView_Click turns the ticked keys into quoted lists and fetches
 * log rows through the shared _stProvider. It converts their fields with
 * StringCoding.ConvertXorToString, adds type labels and employee names, sorts the rows, and
 * renders them into a local RDLC report.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using System.Collections.Generic;
using Core;
using Microsoft.Reporting.WebForms;
using SeldaFen.Class;
using Common;
namespace SeldaFen.ReportsForm
{
    public class frmMorMamChanged : System.Web.UI.Page
    {
        protected ScriptManager myScriptManager;
        protected ImageButton btnBack;
        protected HiddenField hdFiterShowType;
        /// <summary>
        /// Holds comma-separated GridView1 data keys; FilterGrid re-ticks each row whose key equals
        /// one of these entries exactly.
        /// </summary>
        protected HiddenField hdGridSelected;
        protected HiddenField hdGridUnSelected;
        protected HiddenField hdRepID;
        protected System.Web.UI.WebControls.CheckBox chkAllMorMam;
        protected GridView GridView1;
        protected System.Web.UI.WebControls.CheckBox chkEmployeeAll;
        protected Panel pnlMainUser;
        protected GridView GridView2;
        protected HiddenField HiddenField1;
        protected Label labfrom1;
        protected ZalroRio.Web.UI.Controls.DatePicker DatePicker1;
        protected Label labto1;
        protected ZalroRio.Web.UI.Controls.DatePicker DatePicker2;
        protected RadioButtonList RadioButtonList1;
        protected Button btnView;
        protected SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected HiddenField hdCountGroups;
        protected SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected Panel panReport;
        protected ReportViewer ReportViewer1;

        /// <summary>
        /// A new page object, and with it a new provider, is created for every request, so the
        /// provider holds no state between postbacks.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Appended as is after the "SEC_No in(...)" clause, so a non-empty value must carry its
        /// own leading connector text.
        /// </summary>
        public String Filetr = "";
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps the checkbox choices; rebinding on a
            // postback would rebuild the rows before btnView_Click reads them.
            if (!IsPostBack)
            {
                    List<CARD> list = new List<CARD>();

                    // Duty types are added before the other type list, and the grid shows rows in
                    // that order.
                    List<CARD> listDuter = _stProvider.GetDutyType(true);
                    List<CARD> listMorMam = _stProvider.GetMorType(false);
                    list.AddRange(listDuter);
                    list.AddRange(listMorMam);
                    GridView1.DataSource = list;
                    GridView1.DataBind();

                    // Needs Session["SectionsNo"] to be set; calling ToString on a missing session
                    // entry throws.
                    String sectFilter = "SEC_No in(" + Session["SectionsNo"].ToString() + ")";

                    if (Filetr != "")
                        sectFilter += Filetr;
                    // The default range is the twelve months ending at the moment of the request.
                    DatePicker1.SelectedDateTime = DateTime.Now.AddYears(-1);
                    DatePicker2.SelectedDateTime = DateTime.Now;


                    FillEmployee();
            }

        }


        /// <summary>
        /// Fills GridView2 in three steps: it takes each user value from the change log and
        /// converts it, resolves it to a User, and then resolves that user's USERS_EmpNo to an
        /// employee row.
        /// </summary>
        protected void  FillEmployee()
        {
            List<EmployeeSearch> list = new List<EmployeeSearch>();
            List<User> lisUser = new List<User>();


            var st = _stProvider.GetMorMamLogChangeUsers();

            String obj;
            foreach (string l in st)
            {
                obj = StringCoding.ConvertXorToString(l);
                User lis = _stProvider.Get_UserByID(obj);
                lisUser.Add(lis);
            }

            foreach (User u in lisUser)
            {
                // Any exception for one user, for example a null User or an empty USERS_EmpNo, is
                // caught, so that user is left out and the rest still load.
                try
                {
                    EMPLOYEE empl = _stProvider.GetEMPLOYEEEmpNo((double)u.USERS_EmpNo);
                    EmployeeSearch emp = new EmployeeSearch();
                    // Users with no matching employee get no row in the grid.
                    if (empl != null)
                    {
                        emp.Emp_No = empl.EMP_NO;
                        emp.Family = empl.FAMILY;
                        emp.Name = empl.NAME;
                        emp.Pers_No = (double)empl.PERS_NO;
                        list.Add(emp);

                    }

                }
                catch
                {
                }

            }

            // A fixed row with Emp_No 0 is always appended last; btnView_Click turns a key of "0"
            // into "Admin", which matches this row.
            EmployeeSearch emp1 = new EmployeeSearch();
            emp1.Name = "Admin";
            emp1.Emp_No = 0;
            emp1.Family = "";
            list.Add(emp1);
            GridView2.DataSource = list;
            GridView2.DataBind();
        }
        /// <summary>
        /// Ticking "all" checks every data row and disables the grid so the choice cannot be
        /// narrowed. Unticking re-enables the grid but leaves every row checked.
        /// </summary>
        protected void chkAllMorMam_CheckedChanged(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.CheckBox chk;
            if (chkAllMorMam.Checked)
            {
                GridView1.Enabled = false;

                foreach (GridViewRow row in GridView1.Rows)
                {
                    if (row.RowType == DataControlRowType.DataRow)
                    {
                        // Expects the row checkbox to be the second control in the first cell; a
                        // template with another layout makes this cast throw.
                        chk = (System.Web.UI.WebControls.CheckBox)row.Cells[0].Controls[1];
                        chk.Checked = true;

                    }
                }
            }
            else
            {
                GridView1.Enabled = true;
            }
        }
        protected void btnSearch_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Works like chkAllMorMam_CheckedChanged but on the user grid GridView2.
        /// </summary>
        protected void chkEmployeeAll_CheckedChanged(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.CheckBox chk;
            if (chkEmployeeAll.Checked)
            {
                GridView2.Enabled = false;

                foreach (GridViewRow row in GridView2.Rows)
                {
                    if (row.RowType == DataControlRowType.DataRow)
                    {
                        chk = (System.Web.UI.WebControls.CheckBox)row.Cells[0].Controls[1];
                        chk.Checked = true;

                    }
                }
            }
            else
            {
                GridView2.Enabled = true;
            }
        }
        protected void txtEmpNo_TextChanged(object sender, EventArgs e)
        {

        }
        protected void txtFamil_TextChanged(object sender, EventArgs e)
        {

        }
        protected void txtName_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Rebinds GridView1 with SearchEmployee results limited by the section filter, then
        /// restores ticks from hdGridSelected. Rebinding first is needed because binding recreates
        /// every checkbox unticked.
        /// </summary>
        protected void FilterGrid()
        {
            String sectFilter = "SEC_No in(" + Session["SectionsNo"].ToString() + ")";

            if (Filetr != "")
                sectFilter += Filetr;
            var list = _stProvider.SearchEmployee("", "", "", "", 50, sectFilter);
            GridView1.DataSource = list;
            GridView1.DataBind();

            // Splitting an empty value gives one empty entry, so with nothing stored no row is
            // ticked unless its key is an empty string.
            var array1 = hdGridSelected.Value.Split(',');
            var array2 = hdGridUnSelected.Value.Split(',');

            foreach (GridViewRow row in GridView1.Rows)
            {
                if (row.RowType == DataControlRowType.DataRow)
                {
                    var s = GridView1.DataKeys[row.RowIndex].Value.ToString();
                    System.Web.UI.WebControls.CheckBox chk = (System.Web.UI.WebControls.CheckBox)row.Cells[0].Controls[1];
                    for (int i = 0; i < array1.Length; i++)
                    {
                        if (array1[i] == s)
                            chk.Checked = true;
                    }

                }
            }


        }
        /// <summary>
        /// Adds a client-side onclick to each user checkbox. The key is inserted without quotes, so
        /// a key of 123 produces "GridCheck(123,this);", which is a numeric script argument.
        /// </summary>
        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                System.Web.UI.WebControls.CheckBox ck = (System.Web.UI.WebControls.CheckBox)e.Row.Cells[0].Controls[1];
                ck.Attributes.Add("Onclick", string.Format("GridCheck({0},this);",
                    GridView2.DataKeys[e.Row.RowIndex].Value));
            }
        }
        /// <summary>
        /// Both lists start with '1', so the IN-style list passed to GetMorMamReport is never
        /// empty. Ticking cards A and B gives "'1','A','B'". Embedded single quotes are doubled.
        /// </summary>
        protected void btnView_Click(object sender, EventArgs e)
        {
            string cards = "'1'";

            foreach (GridViewRow row in GridView1.Rows)
            {
                if (row.RowType == DataControlRowType.DataRow)
                {
                    // Each key is converted with ConvertXorToString before quoting, so the list
                    // holds converted values rather than raw grid keys.
                    string card = StringCoding.ConvertXorToString(GridView1.DataKeys[row.RowIndex].Value.ToString());
                    System.Web.UI.WebControls.CheckBox chk = (System.Web.UI.WebControls.CheckBox)row.Cells[0].Controls[1];
                    if (chk.Checked)
                    {
                        cards += string.Format(",'{0}'", card.Replace("'", "''"));
                    }
                }
            }

            String value;
            string users = "'1'";

            foreach (GridViewRow row in GridView2.Rows)
            {
                if (row.RowType == DataControlRowType.DataRow)
                {

                    value = GridView2.DataKeys[row.RowIndex].Value.ToString();
                    // The Admin row's key "0" is replaced by "Admin" before conversion.
                    if (value == "0")
                        value = "Admin";
                    value = StringCoding.ConvertXorToString(value);
                    System.Web.UI.WebControls.CheckBox ck = (System.Web.UI.WebControls.CheckBox)row.Cells[0].Controls[1];

                    if (ck.Checked)
                    {
                        users += string.Format(",'{0}'", value.Replace("'", "''"));
                    }
                }
            }

            Core.CoreProvider st = _stProvider;
            // Both casts throw if a DatePicker has no date selected, so both dates are required
            // before the report can run.
            List<LogMor_MamReport> logMorMam = st.GetMorMamReport((DateTime)  DatePicker1.SelectedDateTime,
                           ( DateTime)  DatePicker2.SelectedDateTime
                     , users, cards);
            List<LogMor_MamReport> logMorMam1 = new List<LogMor_MamReport>();
            List<EmployeeSearch> list = new List<EmployeeSearch>();
            List<User> lisUser = new List<User>();


            var stU = _stProvider.GetMorMamLogChangeUsers();

            String obj;
            foreach (string l in stU)
            {
                obj = StringCoding.ConvertXorToString(l);
                User lis = _stProvider.Get_UserByID(obj);
                lisUser.Add(lis);
            }


            // Converts each log row into a new report row. Nullable text fields are converted when
            // present and become empty strings when null.
            foreach (LogMor_MamReport logMorMam2 in logMorMam)
            {
                string inc_type = "";
                if (logMorMam2.Inc_Typ != null)
                { inc_type = StringCoding.ConvertXorToString(logMorMam2.Inc_Typ); }

                string typ = "";
                if (logMorMam2.Typ != null)
                { typ = StringCoding.ConvertXorToString(logMorMam2.Typ); }

                string babat = "";
                if (logMorMam2.Babat != null)
                { babat = StringCoding.ConvertXorToString(logMorMam2.Babat); }

                string emp_no = "";
                if (logMorMam2.Emp_No != null)
                { emp_no = StringCoding.ConvertXorToString(logMorMam2.Emp_No); }


                string requested = "";
                if (logMorMam2.Requested != null)
                { requested = StringCoding.ConvertXorToString(logMorMam2.Requested); }

                LogMor_MamReport lvEncrypt = new LogMor_MamReport();
                {
                    lvEncrypt.ID = logMorMam2.ID;
                    lvEncrypt.Babat = logMorMam2.Babat;
                    lvEncrypt.DateofInsert = logMorMam2.DateofInsert;
                    lvEncrypt.E_Date = logMorMam2.E_Date;
                    lvEncrypt.S_Date = logMorMam2.S_Date;
                    lvEncrypt.Typ = (typ);
                    lvEncrypt.Inc_Typ = (inc_type);
                    lvEncrypt.IssueDate = logMorMam2.IssueDate;
                    // A null OldEDate or OldSdate is replaced by DateTime.MinValue.ToOADate(), so
                    // these report fields are never null.
                    lvEncrypt.OldEDate = logMorMam2.OldEDate == null ? DateTime.MinValue.ToOADate() : logMorMam2.OldEDate;
                    lvEncrypt.OldSdate = logMorMam2.OldSdate == null ? DateTime.MinValue.ToOADate() : logMorMam2.OldSdate;

                    lvEncrypt.RefNumber = logMorMam2.RefNumber;
                    lvEncrypt.Requested = requested;
                    lvEncrypt.Emp_No = emp_no;
                    lvEncrypt.Status = logMorMam2.Status;
                    lvEncrypt.UserID = logMorMam2.UserID;
                    // The converted Typ must be an integer string. A null Typ yields "", which
                    // makes int.Parse throw and stops the whole report.
                    int intType = int.Parse(typ);
                    // When no old type was logged, the current type is used, so the report shows
                    // the same old and new type.
                    if (logMorMam2.OldType != null)
                        lvEncrypt.OldType = logMorMam2.OldType;
                    else
                        lvEncrypt.OldType = (short)intType;


                    // Only codes 54, 57, 58, 59 and 60 get label text; any other code leaves
                    // TypeName unset.
                    switch (intType)
                    {
                        case 54:
                            lvEncrypt.TypeName = "م روزانه";
                            break;
                        case 58:
                            lvEncrypt.TypeName = "بيماري";
                            break;
                        case 59:
                            lvEncrypt.TypeName = "م بدون حقوق";
                            break;
                        case 60:
                            lvEncrypt.TypeName = "م.ر استعلاجي";
                            break;
                        case 57:
                            lvEncrypt.TypeName = "استحقاقی";
                            break;
                        default:
                            break;
                    }
                    switch (logMorMam2.OldType)
                    {
                        case 54:
                            lvEncrypt.OldTypeName = "م روزانه";
                            break;
                        case 58:
                            lvEncrypt.OldTypeName = "بيماري";
                            break;
                        case 59:
                            lvEncrypt.OldTypeName = "م بدون حقوق";
                            break;
                        case 60:
                            lvEncrypt.OldTypeName = "م.ر استعلاجي";
                            break;
                        case 57:
                            lvEncrypt.OldTypeName = "استحقاقی";
                            break;
                        default:
                            break;
                    }
                    // The converted Emp_No must parse as a double. When no employee is found,
                    // FullName stays null, and such rows sort first when ordering by name.
                    var emp = _stProvider.EMPLOYEE_GetByID(Double.Parse(lvEncrypt.Emp_No));
                    if (emp != null)
                        lvEncrypt.FullName = emp.NAME + " " + emp.FAMILY;
                    lvEncrypt.User_Name = StringCoding.ConvertXorToString(logMorMam2.UserID);

                    logMorMam1.Add(lvEncrypt);
                }

            }

            // Radio value "1" sorts by FullName and "2" by IssueDate. Any other value, including
            // no selection, sorts by UserID. OrderBy is stable, so ties keep the fetch order.
            if (RadioButtonList1.SelectedValue == "1")
                logMorMam1 = logMorMam1.OrderBy(c => c.FullName).ToList();
            else if (RadioButtonList1.SelectedValue == "2")
                logMorMam1 = logMorMam1.OrderBy(c => c.IssueDate).ToList();
            else
                logMorMam1 = logMorMam1.OrderBy(c => c.UserID).ToList();

            // Reset clears the report state from an earlier click, so the data source added below
            // is not stacked onto an old one.
            ReportViewer1.Reset();
            ReportDataSource rds = new ReportDataSource();
            // Must match the dataset name declared in the RDLC file, or the report cannot find its
            // data.
            rds.Name = "LogMor_MamReport";
            rds.Value = logMorMam1.ToList();
            ReportViewer1.LocalReport.DataSources.Add(rds);
            ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintUserChangeMorMam.rdlc";
            // SetParameters throws if these four names are not all declared as parameters in the
            // RDLC file.
            ReportParameter param1 = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
            // The subtitle shows both selected dates converted to Persian calendar text by
            // csFunctions.GetPersianDate.
            ReportParameter param2 = new ReportParameter("RepSubTitle", string.Format("اصلاحات مربوط به تردد از تاریخ {0} تا {1} ",
                csFunctions.GetPersianDate((DateTime)DatePicker1.SelectedDateTime), csFunctions.GetPersianDate(( DateTime)DatePicker2.SelectedDateTime)));

            ReportParameter param3 = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
            ReportParameter param4 = new ReportParameter("RepSubFooter", "گزارش اصلاحات مرخصی و ماموریت");

            this.ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { param1, param2, param3, param4 });
            // The report panel is shown only after the data source and parameters are in place.
            panReport.Visible = true;
        }
    }

}
