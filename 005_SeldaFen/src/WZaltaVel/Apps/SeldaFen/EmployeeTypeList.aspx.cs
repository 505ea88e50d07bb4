/*
 * Lists employment types in a grid with per-row edit and delete links and an insert button, all
 * gated by the user's access level for this form. Page_Load stores that level in hdAccess, and
 * GridView1_RowDataBound reads it to hide the row links for read-only users, so the access check
 * must run before any binding. The grid is bound on first load, whenever hdUpdate holds 1, and
 * again after a successful delete.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Common;
using SeldaFen.Class;
using Core;
using SeldaFen.UserControls;
using NewHardWare;

namespace SeldaFen
{
    /// <summary>
    /// Represents the employment type list page.
    /// </summary>
    public partial class EmployeeTypeList : Page
    {
        CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            CheckUserAccess1.FormName = "AcEmpTypes72";
            CheckUserAccess1.CheckAccess();
            var accessLevel = CheckUserAccess1.UserAccessLevel;
            // Read-only users get hdAccess 1 and a disabled insert button; any other level gets 2.
            if (accessLevel == ViewType.ReadOnly)
            {
                hdAccess.Value = "1";
                btnInsert.Enabled = false;
            }
            else
            {
                hdAccess.Value = "2";
            }
            // The flag is cleared before rebinding, so each 1 triggers only one refresh.
            if (hdUpdate.Value == "1")
            {
                this.hdUpdate.Value = "0";
                GridView1.DataSource = _stProvider.EmpType_GetAll();
                GridView1.DataBind();
                btnInsert.Attributes.Add("OnClick", "return ShowForm('EmployeeTypeEdit.aspx',450,250);");
            }
            if ((!this.IsPostBack))
            {
                GridView1.DataSource = _stProvider.EmpType_GetAll();
                GridView1.DataBind();
                btnInsert.Attributes.Add("OnClick", "return ShowForm('EmployeeTypeEdit.aspx',450,250);");
            }
        }
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The edit and delete links are the second control in their cells; a row with data
                // key 5 opens EmployeeTypeEdit.aspx?EmpType_No=5 in the popup.
                LinkButton lbnEdit = (LinkButton)e.Row.Cells[0].Controls[1];
                lbnEdit.Attributes.Add("Onclick", String.Format("return ShowForm('EmployeeTypeEdit.aspx?EmpType_No={0}',450,250);",
                    GridView1.DataKeys[e.Row.RowIndex].Value));
                LinkButton lbnDelete = (LinkButton)e.Row.Cells[1].Controls[1];
                lbnDelete.Attributes.Add("onclick", string.Format("if (!confirm('{0}')) return false;",
                                                               "آیا از حذف رکورد انتخاب شده اطمینان دارید"));
                // Any hdAccess value other than 1 or 2 leaves both links at their default
                // visibility.
                if (hdAccess.Value == "1")
                {
                    lbnEdit.Visible = false;
                    lbnDelete.Visible = false;
                }
                else if (hdAccess.Value == "2")
                {
                    lbnEdit.Visible = true;
                    lbnDelete.Visible = true;
                }
            }
        }


        protected void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                UcMessageBox1.Text = "";
                // The link's CommandArgument carries the type number; the delete runs only when
                // Employee_SelectEmployeeType returns false, and otherwise the refusal message is
                // shown.
                var emptype_No = ((LinkButton)sender).CommandArgument.ToString();
                if(!_stProvider.Employee_SelectEmployeeType(emptype_No))
                {
                    _stProvider.EmpType_Delete(int.Parse(emptype_No));
                    GridView1.DataSource = _stProvider.EmpType_GetAll();
                    GridView1.DataBind();
                    UcMessageBox1.Text = "عملیات حذف انجام شد";
                }
                else
                {
                    UcMessageBox1.Text ="شما نمیتوانید این رکورد را حذف کنید";
                }
            }
            catch
            {
                UcMessageBox1.Text = "بروز خطا در نرم افزار";
            }
        }
    }

}
