/*
 * Shows grades in a grid, with insert, edit and delete actions gated by the user's access level.
 * Page_Load stores the level in hdAccess, enables or disables the insert button and binds the
 * grid. GridView1_RowDataBound then reads hdAccess for each row to show or hide the edit and
 * delete links. A delete posts back to btnDelete_Click, which checks the grade with the provider
 * first and rebinds the grid only after a delete succeeds.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Core;
namespace SeldaFen
{
    public partial class GradesList : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            CheckUserAccess1.FormName = "AcGrades74";
            CheckUserAccess1.CheckAccess();
            Core.ViewType Access = CheckUserAccess1.UserAccessLevel;
            if (Access == Core.ViewType.None)
            {
                hdAccess.Value = "1";
                btnInsert.Enabled = false;
            }
            else
            {
                hdAccess.Value = "2";
                btnInsert.Enabled = true;
            }
            if (hdUpdate.Value == "1")
            {
                hdUpdate.Value = "0";
                GridView1.DataSource = _stProvider.GRADE_GetAll();
                GridView1.DataBind();
                // On a reload requested through hdUpdate, the insert popup handler is attached
                // again, just as it is on first load.
                btnInsert.Attributes.Add("OnClick", "return ShowForm('GradeEdit.aspx',450,250);");
            }
            if (!IsPostBack)
            {
                GridView1.DataSource = _stProvider.GRADE_GetAll();
                GridView1.DataBind();
                btnInsert.Attributes.Add("OnClick", "return ShowForm('GradeEdit.aspx',450,250);");
            }
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                LinkButton btnEdit = (LinkButton)e.Row.Cells[0].Controls[1];
                // A row whose key is 3 opens GradeEdit.aspx?Grade_No=3 in a 450 by 250 popup.
                btnEdit.Attributes.Add("Onclick",
                string.Format("return ShowForm('GradeEdit.aspx?Grade_No={0}',450,250);", GridView1.DataKeys[e.Row.RowIndex].Value));
                LinkButton btnDelete = (LinkButton)e.Row.Cells[1].Controls[1];
                // The confirm prompt runs in the browser before the postback, and cancelling it
                // returns false, which stops the delete click.
                btnDelete.Attributes.Add("onclick", string.Format("if (!confirm('{0}')) return false;", "آیا از حذف رکورد انتخاب شده اطمینان دارید"));
                if (hdAccess.Value == "1")
                {
                    btnEdit.Visible = false;
                    btnDelete.Visible = false;
                }
                else if (hdAccess.Value == "2")
                {
                    btnEdit.Visible = true;
                    btnDelete.Visible = true;
                }
            }
        }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                UcMessageBox1.Text = "";
                string DelId = ((System.Web.UI.WebControls.LinkButton)sender).CommandArgument.ToString();
                // A true result blocks the delete and shows a refusal message instead. The check
                // gets the raw argument while the delete parses it, so a non-numeric argument
                // fails at int.Parse and ends in the catch.
                bool CheckEmpByGrade = _stProvider.Employee_SelectTopGrade(DelId);
                if (CheckEmpByGrade == false)
                {
                    _stProvider.GRADE_Delete(int.Parse(DelId));
                    this.GridView1.DataSource = _stProvider.GRADE_GetAll();
                    GridView1.DataBind();
                    UcMessageBox1.Text = "عملیات حذف انجام شد";
                }
                else
                {
                    UcMessageBox1.Text = "شما نمیتوانید این رکورد را حذف کنید";
                }
            }
            catch
            {
                UcMessageBox1.Text = "بروز خطا در نرم افزار";
            }
        }
    }

}
