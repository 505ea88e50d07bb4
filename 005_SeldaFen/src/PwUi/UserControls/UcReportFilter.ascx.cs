/*
 * Builds the employee list for a report and keeps it in Session["Employees"] for the rest of the
 * page to read. The list can come from three paths: rows picked one at a time in GridView1, which
 * add up across postbacks, checked groups in chkGroupList, or a from/to range. Each path sorts by
 * drpRoprtOrder before storing: "1" by PERS_NO, "2" by FAMILY, anything else by EMP_NO. The first
 * load and every change of selection mode set the session entry to null, so lists from different
 * modes never mix.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Windows;
using Core;
using System.Collections.Generic;
using System.Linq;

namespace SeldaFen.UserControls
{
    public partial class UcReportFilter : System.Web.UI.UserControl
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                #region پر کردن گروه ویژه
                // Group titles are shown as text and GRP_NO is kept as the item value, which
                // btnGroupOk_Click later parses with short.Parse.
                chkGroupList.DataSource = _stProvider.GROUP_GetAll();
                chkGroupList.DataTextField = "TITLE";
                chkGroupList.DataValueField = "GRP_NO";
                chkGroupList.DataBind();
                // GROUP_GetAll is queried again here only to count the groups for the hidden
                // field.
                this.hdGroupCount.Value = _stProvider.GROUP_GetAll().Count().ToString();

                #endregion

                

                // Starts each fresh visit with no selection, so a list left from an earlier visit
                // is not reused.
                Session["Employees"] = null;
            }
        }

        protected string GetPersianDate(DateTime datetime)
        {
            return Common.csFunctions.GetPersianDate(datetime);
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {

        }

        protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The grid's data key must be a boxed double, or this cast throws
            // InvalidCastException.
            EMPLOYEE employee = _stProvider.EMPLOYEE_GetByID((double)GridView1.SelectedDataKey.Value);

            List<EMPLOYEE> employees = new List<EMPLOYEE>();
            List<EMPLOYEE> FinalEmp = new List<EMPLOYEE>();
            if (Session["Employees"] != null)
            {
                employees = (List<EMPLOYEE>)Session["Employees"];
            }

            // FinalEmp and employees point to the same list object, so the duplicate check reads
            // the list taken from session.
            FinalEmp = employees;
            // Picking an employee that is already listed returns early, so the list, its order and
            // the count message stay as they were; for example, choosing EMP_NO 7 twice keeps a
            // single entry.
            if (FinalEmp.Count(c => c.EMP_NO == employee.EMP_NO) == 1)
            {
                return;
            }
            
              
            employees.Add(employee);

            if (drpRoprtOrder.SelectedValue == "1")
            {
                employees = employees.OrderBy(c => c.PERS_NO).ToList();
            }
            else if (drpRoprtOrder.SelectedValue == "2")
            {
                employees = employees.OrderBy(c => c.FAMILY).ToList();
            }
            else
            {
                employees = employees.OrderBy(c => c.EMP_NO).ToList();
            }
            // Session.Add replaces any existing value under the key, so the sorted list becomes
            // the stored one.
            Session.Add("Employees", employees);
            UcMsg1.Text = "تعداد افراد انتخاب شده: " + employees.Count;
        }

        protected void btnGroupOk_Click(object sender, EventArgs e)
        {
            // Group selection starts from scratch and drops any employees picked one by one.
            Session["Employees"] = null;

            List<EMPLOYEE> selectedEmps = new List<EMPLOYEE>();

            foreach (ListItem item in chkGroupList.Items)
            {
                if (item.Selected)
                {
                    // Each checked group's members are appended with no duplicate check, so an
                    // employee who belongs to two checked groups is listed twice and counted
                    // twice.
                    List<EMPLOYEE> lstEmp = _stProvider.GetEmployeesByGroupID(short.Parse(item.Value));
                    selectedEmps.AddRange(lstEmp);

                }
            }
            if (drpRoprtOrder.SelectedValue == "1")
            {
                selectedEmps = selectedEmps.OrderBy(c => c.PERS_NO).ToList();
            }
            else if (drpRoprtOrder.SelectedValue == "2")
            {
                selectedEmps = selectedEmps.OrderBy(c => c.FAMILY).ToList();
            }
            else
            {
                selectedEmps = selectedEmps.OrderBy(c => c.EMP_NO).ToList();
            }

            Session.Add("Employees", selectedEmps);
            UcMessageBox1.Text = "تعداد افراد انتخاب شده:" + selectedEmps.Count();
        }

        

        /// <summary>
        /// Switching mode clears the list so employees from the previous mode are not carried over.
        /// </summary>
        protected void rdSelectEmployee_CheckedChanged(object sender, EventArgs e)
        {
            Session["Employees"] = null;
        }

        protected void rdSelectGroup_CheckedChanged(object sender, EventArgs e)
        {
            Session["Employees"] = null;
        }

        protected void rdbPeriod_CheckedChanged(object sender, EventArgs e)
        {
            Session["Employees"] = null;
        }

        protected void btnPriodOK_Click(object sender, EventArgs e)
        {
            try
            {
                #region فیلد های از و تا
                double from, to;
                // Both boxes must parse as numbers and from must not exceed to: 10 to 5 is
                // rejected, 5 to 5 is accepted. On rejection, nothing is stored and any earlier
                // session list stays.
                if (!Double.TryParse(txtFrom.Text, out from) || !Double.TryParse(txtTo.Text, out to) || from > to)
                {
                    UcMessageBox2.Text = "لطفا عداد را درست وارد نمایئید";
                    return;
                }
                #endregion

                List<EMPLOYEE> emps = _stProvider.EmployeeGetPeriod(from, to);

                // The count is shown before sorting, which is fine because sorting does not change
                // it.
                UcMessageBox2.Text = "تعداد افراد:" + emps.Count();

                if (drpRoprtOrder.SelectedValue == "1")
                {
                    emps = emps.OrderBy(c => c.PERS_NO).ToList();
                }
                else if (drpRoprtOrder.SelectedValue == "2")
                {
                    emps = emps.OrderBy(c => c.FAMILY).ToList();
                }
                else
                {
                    emps = emps.OrderBy(c => c.EMP_NO).ToList();
                }

                Session.Add("Employees", emps);
            }
            catch
            {
                throw;
            }

        }

        protected void Button4_Click(object sender, EventArgs e)
        {
        }
    }


}
