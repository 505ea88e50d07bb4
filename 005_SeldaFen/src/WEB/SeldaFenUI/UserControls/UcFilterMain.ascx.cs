/*
 * Lets a user pick which employees a report covers and stores the matching list in session. On
 * first load it fills the section, employee-type and optional special-group check lists, tied to
 * the sections held in Session["SectionsNo"]. btnMain_Click is the entry point. It joins the type
 * and group conditions, then hands them to one of three builders chosen by radio button: picked
 * rows, ticked sections, or an employee-number range. Each builder sets LastFilter and then calls
 * setEmployeeList, which queries with that filter plus SetrepFilter's form-specific conditions and
 * saves the results. Hidden fields carry client-side counts and the comma-separated selected row
 * ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using ZalroRio.Web.UI.Controls;
using System.Data;
using xLink;
using Vars;
namespace SeldaFen.UserControls
{
    public partial class UcFilterMain : System.Web.UI.UserControl
    {
        #region Global Var

        #region Instance

        /// <summary>
        /// Single data-access instance shared by every query in this control.
        /// </summary>
        Core.CoreProvider _stProvider = new Core.CoreProvider();
        #endregion
        /// <summary>
        /// Appended straight after the section clause in FilterGrid, so any value must begin with
        /// its own connector such as " and ...".
        /// </summary>
        public string Filetr = "";
        /// <summary>
        /// Written by checkBox_CheckedChanged, rdbGroupCheck or rdbPeriodCheck and read by
        /// setEmployeeList, so it must be set before that call; as an instance field it starts
        /// empty on every request.
        /// </summary>
        private string LastFilter = "";

        #endregion
        #region Function

        /// <summary>
        /// سازگار کردن تاریخ
        /// </summary>
        protected string GetPersianDate(DateTime datetime)
        {
            return Common.csFunctions.GetPersianDate(datetime);
        }

        /// <summary>
        /// برگرداندن وضعیت بخش به بخش
        /// </summary>
        public bool IsSectionToSection()
        {
            if (chSectionToSection.Checked)
                return true;
            else
                return false;
        }

        /// <summary>
        /// برگرداندن ترتیب نام گزاری
        /// </summary>
        public int RoprtOrder()
        {
            // setEmployeeList maps index 0 to employee number, 1 to family and name, 2 to Pers_No;
            // any other index falls back to employee number.
            return drpRoprtOrder.SelectedIndex;
        }
        #endregion

        #region Events
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request lets postbacks keep the user's ticks instead of
            // resetting them.
            if (!IsPostBack)
            {
                // The section list is a comma-separated string inserted verbatim into the in(...)
                // clauses throughout this control; without it nothing is bound.
                if (Session["SectionsNo"] != null)
                {
                    FilterGrid();

                    // The Sec_Sort setting chooses whether sections are listed by title or by
                    // section number.
                    if (!_stProvider.useParmfileDate().Sec_Sort)
                        chkGroupList.DataSource = _stProvider.SECTION_GetAllBySec_No(Session["SectionsNo"].ToString()).OrderBy(c => c.SEC_NO);
                    else
                        chkGroupList.DataSource = _stProvider.SECTION_GetAllBySec_No(Session["SectionsNo"].ToString()).OrderBy(c => c.TITLE);

                    chkGroupList.DataTextField = "TITLE";
                    chkGroupList.DataValueField = "SEC_NO";
                    chkGroupList.DataBind();

                    chkEmployeeType.DataSource = _stProvider.EmpType_GetAll();
                    chkEmployeeType.DataValueField = "Emptype_no";
                    chkEmployeeType.DataTextField = "title";
                    chkEmployeeType.DataBind();

                    // Every employee type starts ticked, so the default type filter covers all
                    // types.
                    int i = 0;
                    foreach (ListItem item in chkEmployeeType.Items)
                    {
                        chkEmployeeType.Items[i].Selected = true;
                        chkEmployeeType.Attributes.Add("OnClick", "javascript:ChekEmployee(this)");
                        i++;

                    }
                    lblEmpNo.Text = "تمام موارد";
                    // Total and currently-selected counts start equal because every item was just
                    // ticked.
                    hdEmpType.Value = _stProvider.EmpType_GetAll().Count().ToString();
                    hdCurrentEmpType.Value = _stProvider.EmpType_GetAll().Count().ToString();
                    hdGroupCount.Value = _stProvider.SECTION_GetAllBySec_No(Session["SectionsNo"].ToString()).Count().ToString();
                    // Cleared so a list from an earlier selection is not reused before the user
                    // applies a new one.
                    Session["Employees"] = null;

                    // A special-group selector is shown only when the parameter file gives it a
                    // non-blank title.
                    var ParamFile = _stProvider.PARMFILE_GetLast();
                    /*کد مربوط به گروه های ویژه
                     * اگر تایتل فیلد چهارم خالی نباشد فیلد ظاهر میگرد
                     * */
                    if (ParamFile.GRP4_TIT.Trim() != "")
                    {
                        btnGRP.Visible = true;
                        btnGRP.Value = ParamFile.GRP4_TIT;
                        chkGrp_4.DataSource = _stProvider.SPECIAL_GRP_GetAll();
                        chkGrp_4.DataValueField = "spgrp_no";
                        chkGrp_4.DataTextField = "title";
                        chkGrp_4.DataBind();

                        i = 0;
                        foreach (ListItem item in chkGrp_4.Items)
                        {
                            chkGrp_4.Items[i].Selected = true;
                            chkGrp_4.Attributes.Add("OnClick", "javascript:ChekGRP(this)");
                            i++;

                        }
                        lblGrpNo.Text = "تمام موارد";
                        // After the loop i equals the item count, so both hidden fields hold the
                        // number of groups.
                        hdGRP.Value = i.ToString();
                        hdGrpCurent.Value = i.ToString();
                    }
                    else
                    {
                        // A hidden selector also makes btnMain_Click leave out the Grp4_No
                        // condition.
                        btnGRP.Visible = false;
                    }
                    /*کد مربوط به گروه های ویژه
                     * اگر تایتل فیلد پنجم خالی نباشد فیلد ظاهر میگرد
                     * */
                    if (ParamFile.GRP5_TIT.Trim() != "")
                    {

                        btnGRP5.Visible = true;
                        btnGRP5.Value = ParamFile.GRP5_TIT;
                        chkGrp_5.DataSource = _stProvider.SPECIAL_GRP5_GetAll();
                        chkGrp_5.DataValueField = "Spgrp5_No";
                        chkGrp_5.DataTextField = "title";
                        chkGrp_5.DataBind();

                        i = 0;
                        foreach (ListItem item in chkGrp_5.Items)
                        {
                            chkGrp_5.Items[i].Selected = true;
                            chkGrp_5.Attributes.Add("OnClick", "javascript:ChekGRP5(this)");
                            i++;

                        }
                        lblGRP5.Text = "تمام موارد";
                        hdGRP5.Value = i.ToString();
                        hdGrpCurent5.Value = i.ToString();
                    }
                    else
                    {
                        // A hidden selector also makes btnMain_Click leave out the Grp5_No
                        // condition.
                        btnGRP5.Visible = false;
                    }
                }
            }
        }

        protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// لود کردن گرید از جدول اصلی
        /// </summary>
        protected void FilterGrid()
        {
            // Filter is the section list, then Filetr, then SetrepFilter(true); e.g. sections
            // "3,7" and no FormID give "SEC_No in(3,7) and (Iscut=0) and (sys_active=1) and
            // (emp_type!=3) ".
            string Filter = "SEC_No in(" + Session["SectionsNo"].ToString() + ")";

            if (Filetr != "")
                Filter += Filetr;

            Filter += SetrepFilter(true);

            // The three search boxes go in as separate values alongside the combined filter
            // string.
            var dt = _stProvider.SearchEmployee(txtName.Text, txtFamil.Text, txtEmpNo.Text,"",50, Filter);
            GridView1.DataSource = dt;
            GridView1.DataBind();

            // If the min/max lookup throws, the range boxes keep their previous text.
            try
            {
                // false supplies the lower bound and true the upper bound of the employee-number
                // range.
                txtFrom.Text = _stProvider.getminmaxEmployee(false).ToString();
                txtTo.Text = _stProvider.getminmaxEmployee(true).ToString();
            }
            catch
            {
                
            }

            //چک لیست کردن ایتمهای انتخاب شده
            string[] GridSelected = hdGridSelected.Value.Split(',');
            string[] GridUnSelected = hdGridUnSelected.Value.Split(',');

            // Rows whose key appears in hdGridSelected are re-ticked so earlier choices survive
            // the rebind; e.g. "12,45" ticks the rows keyed 12 and 45.
            foreach (GridViewRow g in GridView1.Rows)
            {
                if (g.RowType == DataControlRowType.DataRow)
                {
                    string id = GridView1.DataKeys[g.RowIndex].Value.ToString();
                    // The checkbox is taken as control index 1 of the first cell, the same
                    // position GridView1_RowDataBound uses.
                    var check = (CheckBox)g.Cells[0].Controls[1];

                    for (int i = 0; i < GridSelected.Length; i++)
                    {
                        if (GridSelected[i] == id)
                        {
                            check.Checked = true;
                        }
                    }
                }
            }
        }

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
        /// btnMain_Click calls this with a null sender and event args. In pick mode only all-digit
        /// entries from hdGridSelected are kept: "12,,x,45" becomes "-1,12,45". The leading -1
        /// keeps the in list non-empty when nothing is picked.
        /// </summary>
        protected void checkBox_CheckedChanged(object sender, EventArgs e,string filterEmployeeType,double DateS,double DateE,bool DateCheck)
        {
            string EmployeeFilter = "-1";
            string EmployeeFilterGroup = string.Empty;
            string EmployeeFilterSection = "-1";

            if (!chkEmployeeAll.Checked)
            {
                //چک کردن تعداد انتخاب موارد
                string[] GridSelected = hdGridSelected.Value.Split(',');
                foreach (string item in GridSelected)
                {
                    if (item != null && item != "" && item.All(char.IsDigit))
                        EmployeeFilterSection = EmployeeFilterSection + "," + item;
                }
                EmployeeFilter = " and Emp_No in (" + EmployeeFilterSection + ")";
                // Emptying the hidden field before FilterGrid means the rebind re-ticks no rows.
                hdGridSelected.Value = "";

                //تابع فچ کردن گرید بر اساس فیلتر
                FilterGrid();
            }
            else
            {
                // With all employees chosen, the condition limits results to the user's sections
                // instead of picked rows.
                var SpecialGroup = Session["SectionsNo"].ToString();
                EmployeeFilter = " and Sec_No in (" + SpecialGroup + ") ";
            }
            // The type and group conditions come first, then the employee or section clause.
            LastFilter = filterEmployeeType + EmployeeFilter;
            setEmployeeList( DateS, DateE, DateCheck);
        }

        /// <summary>
        /// Builds a Sec_No in list from ticked sections, starting at -1 so that with no ticks the
        /// list is just "-1".
        /// </summary>
        protected void rdbGroupCheck(string filterEmployeeType, double DateS, double DateE, bool DateCheck)
        {
           
            string EmployeeFilter = "-1";
            for (int i = 0; i <= chkGroupList.Items.Count - 1; i++)
            {
                if (chkGroupList.Items[i].Selected)
                    EmployeeFilter += "," + chkGroupList.Items[i].Value;
            }
            // The raw list, e.g. "-1,4,9", stays in session; btnMain_Click clears this key first,
            // so only group mode leaves it set.
            Session.Add("SectionsInFilter", EmployeeFilter);
            EmployeeFilter = " and Sec_No in (" + EmployeeFilter + ")";

            filterEmployeeType += EmployeeFilter;
            LastFilter = filterEmployeeType;
            setEmployeeList( DateS,  DateE,  DateCheck);
            
        }


        /// <summary>
        /// An empty box becomes 0 and sets a message, but processing continues. For example, 10 and
        /// 20 give " and Emp_No&gt;=10 and Emp_No&lt;=20 and Sec_No in (...)" after the type
        /// filter.
        /// </summary>
        protected void rdbPeriodCheck(string filterEmployeeType, double DateS, double DateE, bool DateCheck)
        {
            try
            {
                
                if (txtFrom.Text == "")
                {
                    txtFrom.Text = "0";
                    this.UcMsg3.Text = "لطفا عدد ابتدای بازه را وارد کنید";
                }
                if (txtTo.Text == "")
                {
                    txtTo.Text = "0";
                    this.UcMsg3.Text = "لطفا عدد انتهای بازه را وارد کنید";
                }
                double _from = Convert.ToDouble(txtFrom.Text);
                double _to = Convert.ToDouble(txtTo.Text);
                if (_from > _to)
                {
                    this.UcMsg3.Text = "لطفا عداد را درست وارد نمایئید";
                }
                var SpecialGroup = Session["SectionsNo"].ToString();
                var EmployeeFilter = " and Sec_No in (" + SpecialGroup + ") ";
                LastFilter = filterEmployeeType + " and Emp_No>=" + _from.ToString() + " and Emp_No<=" + _to.ToString() + EmployeeFilter;
                setEmployeeList( DateS, DateE, DateCheck);
                
            }
            catch
            {
                UcMsg1.Text="لطفا عداد ورودی را درست وارد نمایئد";
            }
        }

        protected void btnGridAll_Click(object sender, EventArgs e)
        {

        }

        protected void btnChkAll_Click(object sender, EventArgs e)
        {
            var SpecialGroup = Session["SectionsNo"].ToString();
            var UserName = Session["UserName"].ToString();
            var sel =
                  _stProvider.SelectByGroups(UserName, SpecialGroup, 0).
                  ToList<EMPLOYEE>();
        }

        /// <summary>
        /// The caller supplies the date range and DateCheck, which pass through unchanged to
        /// setEmployeeList. Ticked types 1 and 2 give " and Emp_type in (-1,1,2)".
        /// </summary>
        public void btnMain_Click(object sender, EventArgs e, double DateS, double DateE, bool DateCheck)
        {
            #region Employee Type

            string EmployeeTypefilter = "-1";

            for (int i = 0; i <= chkEmployeeType.Items.Count - 1; i++)
            {
                if (chkEmployeeType.Items[i].Selected)
                    EmployeeTypefilter += "," + chkEmployeeType.Items[i].Value;
            }
            EmployeeTypefilter =" and Emp_type in (" + EmployeeTypefilter + ")";
            #endregion

            #region GRP
            // Group conditions are added only when Page_Load showed the selector, so hidden groups
            // never restrict results.
            if (btnGRP.Visible == true)
            {
                string GRPfilter = "-1";

                for (int i = 0; i <= chkGrp_4.Items.Count - 1; i++)
                {
                    if (chkGrp_4.Items[i].Selected)
                        GRPfilter += "," + chkGrp_4.Items[i].Value;
                }
                GRPfilter = " and Grp4_No in (" + GRPfilter + ")";
                EmployeeTypefilter = EmployeeTypefilter + GRPfilter;
            }
            #endregion

            #region GRP5

            if (btnGRP5.Visible == true)
            {
                string GRP5filter = "-1";
                for (int i = 0; i <= chkGrp_5.Items.Count - 1; i++)
                {
                    if (chkGrp_5.Items[i].Selected)
                        GRP5filter += "," + chkGrp_5.Items[i].Value;
                }
                GRP5filter = " and Grp5_No in (" + GRP5filter + ")";
                EmployeeTypefilter = EmployeeTypefilter + GRP5filter;
            }
            #endregion

            // Reset on every run so SectionsInFilter reflects only the current group-mode
            // selection.
            Session["SectionsInFilter"] = null;
            //اگر رادیو بوتن انتخاب فردی فعال بود
            if (rdSelectEmployee.Checked == true)
            {
                checkBox_CheckedChanged(null, null, EmployeeTypefilter, DateS, DateE, DateCheck);
            }
            //اگر رادیو بوتن انتخاب بگروهی فعال بود
            else if (rdSelectGroup.Checked == true)
            {
                rdbGroupCheck(EmployeeTypefilter, DateS, DateE, DateCheck);
            }
            //اگر رادیو باتن انتخاب ازتا فعال بود
            else
            {
                rdbPeriodCheck(EmployeeTypefilter, DateS, DateE, DateCheck);
            }

            // Records whether the all-employees option was used for this selection.
            if (chkEmployeeAll.Checked)
                Session.Add("SelectAllChecked", "1");
            else
                Session["SelectAllChecked"] = null;
        }

        /// <summary>
        /// تنظیم فیلتر فرم های دستوری
        /// </summary>
        private void setEmployeeList( double DateS, double DateE, bool DateCheck)
        {
            string sort = "";

            #region Report Order

            string ReportOrder = "";


            // The sort is chosen by report order and whether sections are grouped; e.g. index 1
            // with section-to-section gives " order by Sec_No,Family,Name".
            switch (drpRoprtOrder.SelectedIndex)
            {
                case 0:
                    {
                        if (chSectionToSection.Checked)
                            sort = " order by Sec_No,Emp_No";
                        else
                            sort = " order by Emp_No";
                    } break;
                case 1:
                    {
                        if (chSectionToSection.Checked)
                            sort = " order by Sec_No,Family,Name";
                        else
                            sort = " order by Family,Name";
                    } break;
                case 2:
                    {
                        if (chSectionToSection.Checked)
                            sort = " order by Sec_No,Pers_No";
                        else
                            sort = " order by Pers_No";
                    } break;
                default:
                    {
                        if (chSectionToSection.Checked)
                            sort = " order by Sec_No,Emp_No";
                        else
                            sort = " order by Emp_No";
                    } break;
            }
            #endregion

            // When OldKarkerd is off, cut or inactive employees are excluded through the separate
            // ReportOrder argument.
            if (!_stProvider.useParmfileDate().OldKarkerd)
                ReportOrder = " and iscut=0 and sys_active=1 ";


            //محدودسازی جستجو بر اساس محدودیتهای تعریف شده در کاربران        
            string EmployeeFilter;
            EmployeeFilter = Session["SectionsNo"].ToString();
            // The last argument repeats the user's section limit after SetrepFilter(false),
            // whatever condition LastFilter carries.
            List<EMPLOYEE> QEmployees = _stProvider.EMPLOYEE_GetAllFilter(LastFilter, sort, ReportOrder, DateS, DateE, DateCheck, SetrepFilter(false) + " and Sec_No in (" + EmployeeFilter + ")");
            List<EMPLOYEE> NQEmployees = new List<EMPLOYEE>();
            // The second list is fetched only for date-checked queries; otherwise it stays empty.
            if (DateCheck)
                NQEmployees = _stProvider.EMPLOYEE_GetAllFilterNotEmployee(LastFilter, sort, ReportOrder, DateS, DateE, SetrepFilter(false) + " and Sec_No in (" + EmployeeFilter + ")");

            Session.Add("Employees", QEmployees);
            // Cleared first and set only when non-empty, so readers see null rather than an empty
            // list.
            Session["NotEmployees"] = null;
            if (NQEmployees.Count > 0)
                Session.Add("NotEmployees", NQEmployees);
            
            UcMsg2.Text = "تعداد افراد انتخاب شده:" + QEmployees.Count();
        }

        /// <summary>
        /// Grid and search boxes are disabled in all-employees mode because checkBox_CheckedChanged
        /// then ignores grid picks.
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
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Each row's checkbox passes its data key to the client-side GridCheck function
                // when clicked.
                var check = (CheckBox)e.Row.Cells[0].Controls[1];
                check.Attributes.Add("Onclick", string.Format("GridCheck({0},this);", GridView1.DataKeys[e.Row.RowIndex].Value));
            }
        }


        /// <summary>
        /// Starts from active, non-cut employees excluding type 3 and overrides this by
        /// Session["FormID"], compared case-insensitively by upper-casing both sides. IsSPFilter is
        /// true from FilterGrid and false from setEmployeeList; it matters only for the two yearly
        /// forms, where false keeps just the type condition. An unknown or missing FormID keeps the
        /// default.
        /// </summary>
        protected string SetrepFilter(Boolean IsSPFilter)
        {
            string repFilter = "";
            string FormID = (string)Session["FormID"];
            repFilter = "";
            repFilter = " and (Iscut=0) and (sys_active=1) and (emp_type!=3) ";
            if (FormID != null)
            {
                if (FormID.ToUpper() == "acN113".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1) and (emp_type=3) ";
                else if (FormID.ToUpper() == "acrepYearly".ToUpper())
                {
                    if (IsSPFilter)
                        repFilter = " and (Iscut=0) and (sys_active=1) and (emp_type!=3) ";
                    else
                        repFilter = " and (emp_type!=3) ";
                }
                else if (FormID.ToUpper() == "acrepYearlyAmalKard".ToUpper())
                {
                    if (IsSPFilter)
                        repFilter = " and (Iscut=0) and (sys_active=1) and (emp_type!=3) ";
                    else
                        repFilter = " and (emp_type!=3) ";
                }                
                else if (FormID.ToUpper() == "acN57".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1)  ";
                else if (FormID.ToUpper() == "acN91".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1)  ";
                else if (FormID.ToUpper() == "acN92".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1)  ";
                else if (FormID.ToUpper() == "acN93".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1)  ";
                else if (FormID.ToUpper() == "acN94".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1)  ";
                else if (FormID.ToUpper() == "acN96".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1)  ";
                else if (FormID.ToUpper() == "acN97".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1)  ";
                else if (FormID.ToUpper() == "acN98".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1)  ";
                else if (FormID.ToUpper() == "acN99".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1)  ";
                else if (FormID.ToUpper() == "acN100".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1)  ";
                else if (FormID.ToUpper() == "acN101".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1)  ";
                else if (FormID.ToUpper() == "acN102".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1)  ";
                else if (FormID.ToUpper() == "acN110".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1)  ";
                else if (FormID.ToUpper() == "acControlN58".ToUpper() || FormID.ToUpper() == "acN59".ToUpper()
                   || FormID.ToUpper() == "acN60".ToUpper())
                    repFilter = " and (emp_type!=3) ";
                else if (FormID.ToUpper() == "acN95".ToUpper())
                {
                    // Only a true session flag drops the type-3 exclusion for this form; a missing
                    // or false flag keeps the default.
                    if (Session["chboxGhararDadSaati"] != null && Convert.ToBoolean(Session["chboxGhararDadSaati"]))
                        repFilter = " and (Iscut=0) and (sys_active=1) ";
                }
                else if(FormID.ToUpper() == "acN103".ToUpper())
                    repFilter = " and (Iscut=0) and (sys_active=1) and (Emp_Type!=3)  ";
            }
            return repFilter;
        }
        protected void btnSearch_Click(object sender, EventArgs e)
        {

        }
        #endregion




    }
}
