/*
 * Lists employee group rows in a grid, filters them from the search control's text boxes and
 * deletes a chosen row. Page_Load binds the full list on the first request, and again whenever
 * hdUpdate is "1". It also wires the search control's search and refresh events. That same
 * hdUpdate rebind sets hdDelete to "1", which makes the next btnDelete_Click return once without
 * deleting. After a delete, the search handler runs again so the grid reflects the current
 * filters.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using Common;

namespace SeldaFen
{
    /// <remarks>
    ///     افزودن قابلیت حذف جابه جایی
    /// </remarks>
    public partial class JabejaiiAfradDarYekGroheKhas : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            // On this rebind hdUpdate is reset to "0", and hdDelete is armed so that the next
            // delete click is skipped.
            if (hdUpdate.Value == "1")
            {
                this.GridView1.DataSource = _stProvider.EmpGRPsGetAll();
                this.GridView1.DataBind();
                hdUpdate.Value = "0";
                hdDelete.Value = "1";
            }
            if (!IsPostBack)
            {
                GridView1.DataSource = _stProvider.EmpGRPsGetAll();
                this.GridView1.DataBind();

                btnNew.Attributes.Add("OnClick", "return ShowForm('Jabejaii.aspx',600,500);");
            }


            // Event subscriptions are not kept across requests, so both handlers are attached on
            // every request, postbacks included.
            this.UCSearch1.search += new EventHandler(this.UserList_SearchClick);
            this.UCSearch1.refresh += new EventHandler(this.UserList_RefreshClick);

        }

        private void UserList_SearchClick(object sender, EventArgs e)
        {

            TextBox txtName = new TextBox();
            txtName = (TextBox)UCSearch1.FindControl("txtName");

            TextBox txtFamily = new TextBox();
            txtFamily = (TextBox)UCSearch1.FindControl("txtFamily");

            TextBox txtPersonnlCode = new TextBox();
            txtPersonnlCode = (TextBox)UCSearch1.FindControl("txtPersNo");

            TextBox txtEmpNo = new TextBox();
            txtEmpNo = (TextBox)UCSearch1.FindControl("txtEmpNo");

            // Only the first non-empty field is used, checked in the order employee number,
            // personnel code, name, family; with all empty the grid shows every row.
            if ((txtEmpNo.Text != ""))
            {
                var emps = _stProvider.EmpGRPsGetAll();
                double dblEmpNo = 0;
                // If parsing fails, dblEmpNo stays 0, so text such as "abc" matches only rows
                // whose Emp_No is 0.
                double.TryParse(txtEmpNo.Text, out dblEmpNo);

                GridView1.DataSource = emps.Where(current => current.Emp_No == dblEmpNo);
                this.GridView1.DataBind();

            }
            else if (txtPersonnlCode.Text != "")
            {


                var emps = _stProvider.EmpGRPsGetAll();
                double dblEmpNo = 0;
                double.TryParse(txtPersonnlCode.Text, out dblEmpNo);

                // The parsed number is turned back into text, so "0012" is searched as "12"; grid
                // rows are kept when their Emp_No appears in the employee search result.
                var persEmps = _stProvider.SearchEmployee("", "", "", dblEmpNo.ToString(), 0, "");
                GridView1.DataSource = emps.Where(current => persEmps.Any(c => c.Emp_No == current.Emp_No));
                this.GridView1.DataBind();

            }
            else if (txtName.Text != "")
            {
                var emps = _stProvider.EmpGRPsGetAll();
                // string.Contains is an ordinal, case-sensitive match.
                GridView1.DataSource = emps.Where(current => current.NAME.Contains(txtName.Text));
                this.GridView1.DataBind();

            }
            else if (txtFamily.Text != "")
            {
                var emps = _stProvider.EmpGRPsGetAll();
                GridView1.DataSource = emps.Where(current => current.FAMILY.Contains(txtFamily.Text));
                this.GridView1.DataBind();

            }
            else
            {
                var emps = _stProvider.EmpGRPsGetAll();
                GridView1.DataSource = emps;
                this.GridView1.DataBind();
            }

        }

        private void UserList_RefreshClick(object sender, EventArgs e)
        {
            GridView1.DataSource = _stProvider.EmpGRPsGetAll();
            this.GridView1.DataBind();
        }

        protected string GetPersianDate(double datetime)
        {
            // Slashes in the returned date text are replaced by hyphens.
            return Common.csFunctions.GetPersianDatedouble(datetime, true).Replace("/", "-");
        }
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The delete LinkButton is taken as the second control of the first cell; if the
                // cell layout changes, this cast fails.
                LinkButton deleteButton = (LinkButton)e.Row.Cells[0].Controls[1];
                deleteButton.Attributes.Add("onclick", string.Format(@"if (!confirm('{0}')) return false;", "آیا از حذف رکورد انتخاب شده اطمینان دارید"));
            }
        }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (hdDelete.Value == "1")
                {
                    hdDelete.Value = "0";
                    return;
                }

                string commandsArguments = ((LinkButton)sender).CommandArgument.ToString();
                // CommandArgument is expected as "empno,grpuniqueid"; a missing part or
                // non-numeric text throws, and the empty catch leaves the data and grid unchanged.
                string[] commandsArgumentsArray = commandsArguments.Split(',');
                double empno = double.Parse(commandsArgumentsArray[0]);
                double grpuniqueid = double.Parse(commandsArgumentsArray[1]);
                _stProvider.GetEmpDelte(empno, grpuniqueid);
                // Passing nulls reruns the search with the search control's current field values.
                this.UserList_SearchClick(null, null);
            }
            catch { }

        }

        protected void btnExit_Click(object sender, EventArgs e)
        {
            // Leaves the page for the parent folder's Default.aspx.
            Response.Redirect("../Default.aspx");
        }

        protected void btnNew_Click(object sender, EventArgs e)
        {

        }
    }
}
