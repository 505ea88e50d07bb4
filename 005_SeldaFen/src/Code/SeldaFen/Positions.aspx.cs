/*
 * Lists positions in a grid and lets users delete them or open a popup editor, depending on their
 * access level. Page_Load checks access and stores it in hdAccess as "1" for no access or "2"
 * otherwise. GridView1_RowDataBound then reads that value for each row to disable or wire the edit
 * link. The grid is bound on first load and again whenever hdUpdate is "1". btnDelete_Click
 * deletes the row named by its CommandArgument and rebinds.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Common;
using Core;

namespace SeldaFen
{
    public partial class Positions : System.Web.UI.Page
    {
        private CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            CheckUserAccess1.FormName = "acN36";
            CheckUserAccess1.CheckAccess();
            ViewType access = CheckUserAccess1.UserAccessLevel;
            // hdAccess is written before any DataBind below, because RowDataBound reads it for
            // every row.
            if (access == ViewType.NoAccess)
            {
                hdAccess.Value = "1";

            }
            else
            {
                hdAccess.Value = "2";
            }
            //=====
            if (hdUpdate.Value == "1")
            {
                // Resetting the flag first makes the forced rebind happen once each time the flag
                // is set to "1".
                hdUpdate.Value = "0";
                GridView1.DataSource = _stProvider.POSITION_GetAll();
                GridView1.DataBind();
                btnInsert.Attributes.Add("OnClick", "return ShowForm('PositionEdit.aspx',450,250);");
            }
            //======

            if (!IsPostBack)
            {
                GridView1.DataSource = _stProvider.POSITION_GetAll();
                GridView1.DataBind();
                btnInsert.Attributes.Add("OnClick", "return ShowForm('PositionEdit.aspx',450,250);");
            }
        }


        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The casts assume each template cell holds its LinkButton at Controls[1]; any
                // other layout throws an InvalidCastException or ArgumentOutOfRangeException.
                var lbDelete = (LinkButton)(e.Row.Cells[0].Controls[1]);
                // Cancelling the confirm returns false, which stops the click from posting back.
                lbDelete.Attributes.Add("onclick", string.Format("if (!confirm('{0}')) return false;", ("آیا از حذف رکورد انتخاب شده اطمینان دارید")));
                var lbEdit = (LinkButton)(e.Row.Cells[1].Controls[1]);

                if (hdAccess.Value == "1")
                {
                    lbEdit.Enabled = false;
                }
                else if (hdAccess.Value == "2")
                {
                    // The link opens the popup with the row's DataKey as ID, so key 7 gives
                    // PositionEdit.aspx?ID=7.
                    lbEdit.Attributes.Add("Onclick", string.Format("return ShowForm('PositionEdit.aspx?ID={0}',450,250);", GridView1.DataKeys[e.Row.RowIndex].Value));
                    lbEdit.Enabled = true;
                }

            }
        }

        
        protected void btnDelete_Click(Object sender, EventArgs e)
        {
            try
            {
                // The delete link is never disabled, so the access check here is what stops a
                // no-access user.
                if (CheckUserAccess1.UserAccessLevel == ViewType.NoAccess) return;
                string position = ((LinkButton)sender).CommandArgument.ToString();
                // int.Parse throws on a non-numeric argument, and the catch rethrows the exception
                // unchanged.
                int i = int.Parse(position);
                _stProvider.POSITIONDelete(i);
                GridView1.DataSource = _stProvider.POSITION_GetAll();
                GridView1.DataBind();
            }
            catch (Exception)
            {
                throw;
            }
        }
    
    }
}
