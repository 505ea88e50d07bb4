/*
 * Records an increase or a decrease amount for a chosen set of employees on a chosen date, as
 * MOR_MAM records of type 57. Page_Load checks access, shows either the day or the time input
 * boxes depending on PARMFILE_GetLast().IS_MOR_DAY, and fills the filter dropdowns. rdType chooses
 * how employees are picked (checked grid rows or one dropdown), and rdbIncSub chooses increase
 * (INC_TYP 7) or decrease (INC_TYP 4). btnOk_Click validates with CheckInput and resolves
 * employees with findEmployeeList. For each employee it then updates the existing record or
 * inserts a new one. Grid selections live in hdGridSelected as comma-separated employee numbers,
 * and Session["SectionsNo"] limits every employee query to the user's sections.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SeldaFen
{
    public class frmAfzayeshKaheshEstehghaghi1 : System.Web.UI.Page
    {
        protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected ZalroRio.Web.UI.Controls.DatePicker dpdate;
        protected System.Web.UI.WebControls.Panel Panel1;
        protected System.Web.UI.WebControls.RadioButtonList rdType;
        protected System.Web.UI.HtmlControls.HtmlTableCell trSelectDrp;
        protected System.Web.UI.WebControls.DropDownList drpEmpType;
        protected System.Web.UI.WebControls.DropDownList drpWorkGroup;
        protected System.Web.UI.WebControls.DropDownList drpSection;
        protected System.Web.UI.WebControls.DropDownList drpEmpGroup;
        protected System.Web.UI.HtmlControls.HtmlTableCell trSelectUser;
        protected System.Web.UI.WebControls.Panel pnlUsers;
        protected System.Web.UI.WebControls.CheckBox chkEmployeeAll;
        protected ZalroRio.Web.UI.Controls.TextBox txtEmpNo;
        protected ZalroRio.Web.UI.Controls.TextBox txtFamil;
        protected ZalroRio.Web.UI.Controls.TextBox txtName;
        protected System.Web.UI.WebControls.Panel pnlMainUser;
        protected System.Web.UI.WebControls.GridView GridView1;
        protected System.Web.UI.WebControls.HiddenField hdGridSelected;
        protected System.Web.UI.WebControls.HiddenField hdGridUnSelected;
        protected System.Web.UI.WebControls.RadioButtonList rdbIncSub;
        protected ZalroRio.Web.UI.Controls.TextBox txtAfzayeshH;
        protected ZalroRio.Web.UI.Controls.TextBox txtAfzayeshD;
        protected ZalroRio.Web.UI.Controls.TextBox txtKaheshH;
        protected ZalroRio.Web.UI.Controls.TextBox txtKaheshD;
        protected ZalroRio.Web.UI.Controls.TextBox txtBabat;
        protected System.Web.UI.WebControls.Panel Panel2;
        protected System.Web.UI.WebControls.RadioButtonList RadioButtonList2;
        protected System.Web.UI.WebControls.CheckBox chksabt;
        protected SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected System.Web.UI.WebControls.Button btnOk;
        protected System.Web.UI.WebControls.Button btnCancel;

        /// <summary>
        /// Shared by every handler. ASP.NET builds a new page instance per request, so each request
        /// gets its own provider.
        /// </summary>
        Core.CoreProvider _stProvider = new Core.CoreProvider();
        /// <summary>
        /// Only checkBox_CheckedChanged writes this field. Because it is an instance field, it
        /// starts empty again on every request.
        /// </summary>
        private string LastFilter = "";


        protected void Page_Load(object sender, EventArgs e)
        {
            // Setup runs only on the first GET. On postbacks, dropdown items, visibility and
            // enabled states come back from view state.
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acAfzayeshVaKaheshMorkhasiN13";
                CheckUserAccess1.CheckAccess();
                Core.ViewType UserAccess = CheckUserAccess1.UserAccessLevel;
                // Only the Unknown access level disables saving; every other level leaves btnOk
                // enabled.
                if (UserAccess == Core.ViewType.Unknown) btnOk.Enabled = false;


                dpdate.SelectedDateTime = DateTime.Now;
                Core.PARMFILE PParameter = _stProvider.PARMFILE_GetLast(); 
                // IS_MOR_DAY is read with .Value, so a null flag throws here. True means amounts
                // are whole days; false means they are colon-separated times.
                if (PParameter.IS_MOR_DAY.Value) 
                {
                
                    txtAfzayeshH.Visible = false;
                    txtKaheshH.Visible = false;
            
                    txtAfzayeshD.Visible = true;
                    txtKaheshD.Visible = true;
           
                }
                else 
                {
          
                    txtAfzayeshH.Visible = true;
                    txtKaheshH.Visible = true;
                    
                    txtAfzayeshD.Visible = false;
                    txtKaheshD.Visible = false;
               
                }



                // Starts in individual-selection mode, which matches rdType value "0": the grid is
                // shown and the dropdown row is hidden.
                trSelectDrp.Visible = false;
                trSelectUser.Visible = true;

                // Mirrors the increase branch of rdbIncSub_SelectedIndexChanged, so only the
                // increase boxes can be edited at first.
                txtAfzayeshD.Enabled = true;
                txtAfzayeshH.Enabled = true;

                txtKaheshD.Enabled = false;
                txtKaheshH.Enabled = false;

                // FilterGrid builds its query from SectionsNo, so the grid is only bound when that
                // session value exists.
                if (Session["SectionsNo"] != null) FilterGrid();


                if (Session["SectionsNo"] != null)
                {
                    drpEmpType.DataSource = _stProvider.EmpType_GetAll();
                    drpEmpType.DataValueField = "Emptype_no";
                    drpEmpType.DataTextField = "title";
                    drpEmpType.DataBind();

                    drpEmpGroup.DataSource = _stProvider.SPECIAL_GRP_GetAll();
                    drpEmpGroup.DataValueField = "spgrp_no";
                    drpEmpGroup.DataTextField = "title";
                    drpEmpGroup.DataBind();

                    // Session["UserName"] must be set here, or ToString throws. The user named
                    // admin gets every section; everyone else gets only the sections in their
                    // SectionsNo list.
                    if (Session["UserName"].ToString().ToLower() == "admin")
                    {
                        drpSection.DataSource = _stProvider.SECTION_GetAll();
                        drpSection.DataValueField = "SEC_NO";
                        drpSection.DataTextField = "TITLE";
                        drpSection.DataBind();
                    }
                    else
                    {
                        drpSection.DataSource = _stProvider.SECTION_GetAllBySec_No(Session["SectionsNo"].ToString());
                        drpSection.DataValueField = "SEC_NO";
                        drpSection.DataTextField = "TITLE";
                        drpSection.DataBind();
                    }


                    drpWorkGroup.DataSource = _stProvider.GROUP_GetAll();
                    drpWorkGroup.DataValueField = "GRP_NO";
                    drpWorkGroup.DataTextField = "TITLE";
                    drpWorkGroup.DataBind();
                }
            }
        }

        /// <summary>
        /// The values map to the same modes as findEmployeeList: "0" grid selection, "1" employee
        /// type, "2" work group, "3" all of the user's sections (no dropdown enabled), "4" one
        /// section, "5" employee group.
        /// </summary>
        protected void rdType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdType.SelectedValue == "0")
            {
                trSelectUser.Visible = true;
                trSelectDrp.Visible = false;
            }
            else if (rdType.SelectedValue == "1")
            {
                trSelectUser.Visible = false;
                trSelectDrp.Visible = true;
                drpEmpType.Enabled = true;
                drpWorkGroup.Enabled = false;
                drpSection.Enabled = false;
                drpEmpGroup.Enabled = false;
            }
            else if (rdType.SelectedValue == "2")
            {
                trSelectUser.Visible = false;
                trSelectDrp.Visible = true;
                drpEmpType.Enabled = false;
                drpWorkGroup.Enabled = true;
                drpSection.Enabled = false;
                drpEmpGroup.Enabled = false;
            }
            else if (rdType.SelectedValue == "3")
            {
                trSelectUser.Visible = false;
                trSelectDrp.Visible = true;
                drpEmpType.Enabled = false;
                drpWorkGroup.Enabled = false;
                drpSection.Enabled = false;
                drpEmpGroup.Enabled = false;
            }
            else if (rdType.SelectedValue == "4")
            {
                trSelectUser.Visible = false;
                trSelectDrp.Visible = true;
                drpEmpType.Enabled = false;
                drpWorkGroup.Enabled = false;
                drpSection.Enabled = true;
                drpEmpGroup.Enabled = false;
            }
            else if (rdType.SelectedValue == "5")
            {
                trSelectUser.Visible = false;
                trSelectDrp.Visible = true;
                drpEmpType.Enabled = false;
                drpWorkGroup.Enabled = false;
                drpSection.Enabled = false;
                drpEmpGroup.Enabled = true;
            }

        }



        /// <summary>
        /// Binds the grid to active, non-cut employees in the user's sections that match the name,
        /// family and number boxes. It then re-checks previously selected rows.
        /// </summary>
        protected void FilterGrid()
        {
            string Query = "SEC_No in(" + Session["SectionsNo"].ToString() + ")";
            Query += " And sys_Active=1 And ISCut=0 ";
            List<Core.EmployeeSearch> result = _stProvider.SearchEmployee(txtName.Text, txtFamil.Text, txtEmpNo.Text, "", 50, Query);

            GridView1.DataSource = result;
            GridView1.DataBind();

            // Each rebind creates unchecked boxes, so this loop restores the selection from
            // hdGridSelected. For example, with "12,40" and rows keyed 12 and 33, only row 12 ends
            // up checked.
            string[] SelectedList = hdGridSelected.Value.Split(',');
            string[] UnSelectedList = hdGridUnSelected.Value.Split(',');

            int j;

            foreach (System.Web.UI.WebControls.GridViewRow row in this.GridView1.Rows)
            {
                if (row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
                {
                    string SelectedValue = GridView1.DataKeys[row.RowIndex].Value.ToString();
                    // Assumes the checkbox is the second child control of the first cell. If the
                    // template layout changes, this cast fails.
                    System.Web.UI.WebControls.CheckBox myCheckBox = (System.Web.UI.WebControls.CheckBox)row.Cells[0].Controls[1];


                    for (j = 0; j < SelectedList.Length; j++)
                    {
                        if (SelectedList[j] == SelectedValue)
                        {
                            myCheckBox.Checked = true;
                        }
                    }

                }
            }


        }
        /// <summary>
        /// Each search box re-runs FilterGrid, so the grid follows the current search text.
        /// </summary>
        protected void txtEmpNo_TextChanged(object sender, EventArgs e)
        {
            FilterGrid();
        }
        protected void txtName_TextChanged(object sender, EventArgs e)
        {
            FilterGrid();
        }
        protected void txtFamil_TextChanged(object sender, EventArgs e)
        {
            FilterGrid();
        }
        /// <summary>
        /// Select-all disables the grid and the search boxes so no individual picking can happen
        /// while it is on.
        /// </summary>
        protected void chkEmployeeAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEmployeeAll.Checked == true)
            {
                GridView1.Enabled = false;
                txtEmpNo.Enabled = false;
                txtName.Enabled = false;
                txtFamil.Enabled = false;
            }
            else
            {
                GridView1.Enabled = true;
                txtEmpNo.Enabled = true;
                txtName.Enabled = true;
                txtFamil.Enabled = true;
            }
        }
        /// <summary>
        /// Gives each row checkbox a client-side onclick that calls GridCheck with the row's
        /// employee key. For key 1024 the attribute becomes "GridCheck(1024,this);".
        /// </summary>
        protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
        {
            if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
            {
                System.Web.UI.WebControls.CheckBox myCheckBox = (System.Web.UI.WebControls.CheckBox)e.Row.Cells[0].Controls[1];
                myCheckBox.Attributes.Add("Onclick", string.Format("GridCheck({0},this);", GridView1.DataKeys[e.Row.RowIndex].Value));

            }
        }

        /// <summary>
        /// Not a standard event signature, so it must be called directly. It builds an employee
        /// filter into LastFilter by appending either the selected employee numbers or the whole
        /// section list to filterEmployeeType.
        /// </summary>
        protected void checkBox_CheckedChanged(object sender, EventArgs e, string filterEmployeeType, double DateS, double DateE, bool DateCheck)
        {

            string TempEmpNo = "-1";
            string TempSec_No = string.Empty;
            string _subQuery = "-1";
            if (chkEmployeeAll.Checked == false)
            {

                string[] SelectedList = hdGridSelected.Value.Split(',');

                long empNo;
                foreach (string item in SelectedList)
                {
                    // The "-1" seed keeps the IN list non-empty, and values that are not numbers
                    // are skipped. For example, "5,x,7" gives "-1,5,7", which becomes " and Emp_No
                    // in (-1,5,7)".
                    if (item != null && item != "" && long.TryParse(item, out empNo)) _subQuery = _subQuery + "," + empNo.ToString(CultureInfo.InvariantCulture);
                }



                TempEmpNo = " and " + "Emp_No" + " in (" + _subQuery + ")";

                // Clearing the hidden selection before FilterGrid means the rebound grid shows no
                // checked rows.
                hdGridSelected.Value = "";
                FilterGrid();
            }
            else
            {
                TempSec_No = Session["SectionsNo"].ToString();
                TempEmpNo = " and " + "Sec_No" + " in (" + TempSec_No + ") ";
            }


            LastFilter = filterEmployeeType + TempEmpNo;

        }

        /// <summary>
        /// Enables only the boxes for the chosen direction and empties the other direction's boxes.
        /// </summary>
        protected void rdbIncSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdbIncSub.SelectedValue == "0")
            {
                txtAfzayeshD.Enabled = true;
                txtAfzayeshH.Enabled = true;
                txtKaheshD.Enabled = false;
                txtKaheshH.Enabled = false;

                txtKaheshH.Text = "";
                txtKaheshD.Text = "";

            }
            else
            {
                txtAfzayeshD.Enabled = false;
                txtAfzayeshH.Enabled = false;
                txtKaheshD.Enabled = true;
                txtKaheshH.Enabled = true;

                txtAfzayeshD.Text = "";
                txtAfzayeshH.Text = "";
            }
        }


        /// <summary>
        /// Returns false and sets UcMessageBox1 at the first failed check. The date is checked
        /// first; then only the amount box for the current unit and direction is parsed.
        /// </summary>
        protected bool CheckInput()
        {

            bool tempReturn = true;

            try
            {
                // .Value throws when no date is picked, and the catch turns that into a message.
                // TQ2 exists only to test the conversion.
                DateTime TQ = dpdate.SelectedDateTime.Value;
                double TQ2 = TQ.Date.ToOADate();

                tempReturn = true;
            }
            catch
            {
                UcMessageBox1.Text = @"تاریخ کاردکس را با فرمت صحیح وارد کنید";
                tempReturn = false;
                return tempReturn;
            }


            // Reloads the same flag Page_Load used, so validation checks the boxes that are
            // actually visible.
            Core.PARMFILE PParameter = _stProvider.PARMFILE_GetLast();
            if (PParameter.IS_MOR_DAY.Value) 
            {
                if (rdbIncSub.SelectedValue == "0")
                {
                    try
                    {
                        int.Parse(txtAfzayeshD.Text);
                        tempReturn = true;
                    }
                    catch
                    {
                        UcMessageBox1.Text = @"لطفا زمان افزایش را با فرمت صحیح وارد نمایئید";
                        tempReturn = false;
                    }
                }
                else
                {
                    try
                    {
                        int.Parse(txtKaheshD.Text);
                        tempReturn = true;
                    }
                    catch
                    {
                        UcMessageBox1.Text = @"لطفا زمان کاهش را با فرمت صحیح وارد نمایئید";
                        tempReturn = false;
                    }
                }
            }
            else
            {
                if (rdbIncSub.SelectedValue == "0")
                {
                    try
                    {
                        // Colons are stripped before parsing. For example, "02:30" becomes "0230",
                        // which parses to 230. Empty text fails the parse.
                        int.Parse(txtAfzayeshH.Text.Replace(":", ""));
                        tempReturn = true;
                    }
                    catch
                    {
                        UcMessageBox1.Text = @"لطفا زمان افزایش را با فرمت صحیح وارد نمایئید";
                        tempReturn = false;
                    }
                }
                else
                {
                    try
                    {
                        int.Parse(txtKaheshH.Text.Replace(":", ""));
                        tempReturn = true;
                    }
                    catch
                    {
                        UcMessageBox1.Text = @"لطفا زمان کاهش را با فرمت صحیح وارد نمایئید";
                        tempReturn = false;
                    }
                }

            }
            return tempReturn;
        }


        protected void btnOk_Click(object sender, EventArgs e)
        {





            // Clears any earlier message so only this run's result or error is shown.
            UcMessageBox1.Text = "";

            if (!CheckInput())
            {

                return;
            }

            bool IsUpdate = true;
            // 7 marks an increase and 4 a decrease. The same value is used to look up existing
            // records and is stored as INC_TYP.
            short IncDec_Type = 4;

            if (rdbIncSub.SelectedValue == "0")
            {
                IncDec_Type = 7;
            }
            else
            {
                IncDec_Type = 4;
            }
            double IncDecValue = 0;

            Core.PARMFILE PParameter = _stProvider.PARMFILE_GetLast();
            if (PParameter.IS_MOR_DAY.Value) 
            {
                if (rdbIncSub.SelectedValue == "0")
                {
                    // CheckInput has already parsed this same text under the same branch, so this
                    // parse succeeds within the request.
                    IncDecValue = int.Parse(txtAfzayeshD.Text);
                }
                else
                {
                    IncDecValue = int.Parse(txtKaheshD.Text);
                }

            }
            else
            {
                if (rdbIncSub.SelectedValue == "0")
                {
                    // Times are kept as colon-free integers. For example, "1:45" is stored as 145.
                    IncDecValue = int.Parse(txtAfzayeshH.Text.Replace(":", ""));
                }
                else
                {
                    IncDecValue = int.Parse(txtKaheshH.Text.Replace(":", ""));
                }

            }

            List<Core.EMPLOYEE> empListFromEmployee = findEmployeeList();
            
            if (empListFromEmployee != null)
            {
                foreach (Core.EMPLOYEE emp in empListFromEmployee)
                {
                    // Looks up an existing type-57 record for this employee, increase/decrease
                    // type and chosen date.
                    Core.MOR_MAM item = _stProvider.SelectMorMamIncDec(emp.EMP_NO, (int)IncDec_Type, 57, dpdate.SelectedDateTime.Value.ToOADate(), 0);

                    if (item != null)
                    {

                        // RadioButtonList2 decides what happens to an existing record: "0"
                        // replaces it, "1" adds to it, and "2" leaves it unchanged.
                        if (RadioButtonList2.SelectedValue == "0")
                        {

                            // The replacement keeps the key and most fields of the found record.
                            // It takes REQUESTED, ISU_DATE and BABAT from the form and sets E_DATE
                            // to null.
                            Core.MOR_MAM TempItem = new Core.MOR_MAM();

                            TempItem.RefNumber = item.RefNumber;
                            TempItem.REQUESTED = IncDecValue;
                            TempItem.ISU_DATE = dpdate.SelectedDateTime.Value.Date.ToOADate();
                            // Appends an underscore to the description on this replace path only.
                            // InsertNewMorMam stores the trimmed text without it.
                            TempItem.BABAT = txtBabat.Text + "_";


                            TempItem.INC_TYP = IncDec_Type;
                            TempItem.E_DATE = null;
                            TempItem.EMP_NO = item.EMP_NO;
                            TempItem.MODI_DATE = item.MODI_DATE;
                            TempItem.MODI_TIME = item.MODI_TIME;
                            TempItem.P6 = item.P6;
                            TempItem.P7 = item.P7;
                            TempItem.P8 = item.P8;
                            TempItem.PRINTED = item.PRINTED;
                            TempItem.S_DATE = item.S_DATE;
                            TempItem.S_NO = item.S_NO;
                            TempItem.SAVED = item.SAVED;
                            TempItem.T_EMP_NO = item.T_EMP_NO;
                            TempItem.TYP = item.TYP;


                            _stProvider.Mor_Mam_Update(TempItem);

                        }
                        else if (RadioButtonList2.SelectedValue == "1")
                        {
                            double temprequest;


                            // Days are added directly; for example, 3 existing plus 2 gives 5.
                            // Times are handed to TimePlus as colon-free integers.
                            if (PParameter.IS_MOR_DAY.Value)
                            {
                                temprequest = (double)item.REQUESTED + IncDecValue;
                            }
                            else
                            {
                                temprequest = Common.csFunctions.TimePlus((int)item.REQUESTED, (int)IncDecValue);
                            }


                            // Stores the new amount and stamps the update with the current moment
                            // as an OLE Automation date.
                            _stProvider.Mor_Mam_Update(item.RefNumber, temprequest, DateTime.Now.ToOADate());

                        }
                        else if (RadioButtonList2.SelectedValue == "2")
                        {


                        }
                    }
                    else
                    {
                        // No record was found, so a new one is created from the chosen date and
                        // amount.
                        InsertNewMorMam(emp.EMP_NO, IncDec_Type, dpdate.SelectedDateTime.Value.Date.ToOADate(), IncDecValue);
                    }

                }
                // The count includes every resolved employee, whether their record was updated,
                // inserted, or left alone under option "2".
                UcMessageBox1.Text = string.Format(" ثبت افزایش و کاهش برای {0} نفر", empListFromEmployee.Count.ToString());
            }
            else
            {
                UcMessageBox1.Text = "هیچ فردی در بازه انتخابی شما وجود ندارد";
                return;
            }




        }

        /// <summary>
        /// Inserts a type-57 record, the same type btnOk_Click searches for, so a later run can
        /// find it. S_DATE is the chosen date, ISU_DATE is today, and E_DATE is 0.
        /// </summary>
        protected void InsertNewMorMam(double EMP_NO, short Inc_Type, double S_DATE, double IncDecValue)
        {
            Core.MOR_MAM TempItem = new Core.MOR_MAM();

            TempItem.EMP_NO = EMP_NO;
            TempItem.INC_TYP = Inc_Type;
            TempItem.TYP = 57;
            TempItem.S_DATE = S_DATE;
            TempItem.E_DATE = 0;
            TempItem.REQUESTED = IncDecValue;
            TempItem.ISU_DATE = DateTime.Now.Date.ToOADate();
            TempItem.MODI_DATE = null;
            TempItem.MODI_TIME = "";
            TempItem.P6 = "";
            TempItem.P7 = "";
            TempItem.P8 = "";
            TempItem.BABAT = txtBabat.Text.Trim();


            _stProvider.Mor_Mam_Insert(TempItem);
        }



        /// <summary>
        /// Resolves employees for the current rdType mode. Every branch ANDs the session section
        /// list into the query and passes chksabt.Checked and the chosen date to the provider. An
        /// rdType value outside "0" to "5" returns an empty list.
        /// </summary>
        protected List<Core.EMPLOYEE> findEmployeeList()
        {
            List<Core.EMPLOYEE> empListFromEmployee = new List<Core.EMPLOYEE>();
            string _dynamicQueryParameter = "SEC_No in(" + Session["SectionsNo"].ToString() + ")";

            if (rdType.SelectedValue == "0")
            {
                // Valid numbers are collected with a trailing comma and then closed with "-1". For
                // example, "12,40" gives " Emp_No in ( 12,40,-1)", and an empty selection gives "(
                // -1)".
                string[] SelectedList = hdGridSelected.Value.Split(',');
                string _listemployee = "";
                long empNo;
                foreach (string item in SelectedList)
                {
                    if (!string.IsNullOrEmpty(item) && long.TryParse(item, out empNo))
                    {
                        _listemployee = _listemployee + empNo.ToString(CultureInfo.InvariantCulture) + ",";
                    }
                }

                string _mainQuery = " Emp_No in ( " + _listemployee + "-1) and " + _dynamicQueryParameter;
                empListFromEmployee = _stProvider.getEmployeeWithQueryParameter(chksabt.Checked, _mainQuery, dpdate.SelectedDateTime.Value.ToOADate());

            }
            else if (rdType.SelectedValue == "1")
            {
                // long.Parse throws if the dropdown has no selection. The same holds for the
                // section and group branches below.
                long empType = long.Parse(drpEmpType.SelectedValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
                string _dynamicQueryParameterTemp = " Emp_Type = " + empType.ToString(CultureInfo.InvariantCulture) + " and " + _dynamicQueryParameter;
                empListFromEmployee = _stProvider.getEmployeeWithQueryParameter(chksabt.Checked, _dynamicQueryParameterTemp, dpdate.SelectedDateTime.Value.ToOADate());

            }
            else if (rdType.SelectedValue == "2")
            {
                // Work-group members are fetched first and then filtered again through the section
                // query, so members outside the user's sections are dropped.
                List<Core.EMPLOYEE> empListTemp = _stProvider.GRPPersonelList(short.Parse(drpWorkGroup.SelectedValue), false, dpdate.SelectedDateTime.Value.ToOADate());

                string _listemployee = "-1";
                foreach (Core.EMPLOYEE item in empListTemp)
                {
                    _listemployee = _listemployee + "," + item.EMP_NO.ToString();
                }
                string _mainQuery = " Emp_No in ( " + _listemployee + ") and " + _dynamicQueryParameter;
                empListFromEmployee = _stProvider.getEmployeeWithQueryParameter(chksabt.Checked, _mainQuery, dpdate.SelectedDateTime.Value.ToOADate());

            }
            else if (rdType.SelectedValue == "3")
            {
                string _dynamicQueryParameterTemp = _dynamicQueryParameter;
                empListFromEmployee = _stProvider.getEmployeeWithQueryParameter(chksabt.Checked, _dynamicQueryParameterTemp, dpdate.SelectedDateTime.Value.ToOADate());

            }
            else if (rdType.SelectedValue == "4")
            {
                long secNo = long.Parse(drpSection.SelectedValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
                string _dynamicQueryParameterTemp = " Sec_No = " + secNo.ToString(CultureInfo.InvariantCulture) + " and " + _dynamicQueryParameter;
                empListFromEmployee = _stProvider.getEmployeeWithQueryParameter(chksabt.Checked, _dynamicQueryParameterTemp, dpdate.SelectedDateTime.Value.ToOADate());

            }
            else if (rdType.SelectedValue == "5")
            {
                long grp4No = long.Parse(drpEmpGroup.SelectedValue, NumberStyles.Integer, CultureInfo.InvariantCulture);
                string _dynamicQueryParameterTemp = " GRP4_NO = " + grp4No.ToString(CultureInfo.InvariantCulture) + " and " + _dynamicQueryParameter;
                empListFromEmployee = _stProvider.getEmployeeWithQueryParameter(chksabt.Checked, _dynamicQueryParameterTemp, dpdate.SelectedDateTime.Value.ToOADate());

            }
            return empListFromEmployee;
        }

        /// <summary>
        /// Cancel returns to the default page one folder up without saving anything.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect("../default.aspx");
        }
    }
}
