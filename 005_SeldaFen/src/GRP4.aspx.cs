/*
 * Lists special-group records in a grid and opens Grp4Edit.aspx in a ShowForm popup for inserting
 * and editing. Page_Load turns the user's access level into the hdAccess hidden field before it
 * binds the grid. GridView1_RowDataBound runs during each DataBind and reads hdAccess to enable or
 * disable each row's edit link.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Vars;
using Core;

namespace SeldaFen
{
    public partial class GRP4 : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            CheckUserAccess1.FormName = "acN36";
            CheckUserAccess1.CheckAccess();
            Core.ViewType Access = CheckUserAccess1.UserAccessLevel;
            if (Access == Core.ViewType.None)
            {
                hdAccess.Value = "1";
            }
            else
            {
                hdAccess.Value = "2";
            }
            // When hdUpdate holds "1", the grid reloads once on this postback, and resetting the
            // field to "0" stops later postbacks from reloading.
            if (hdUpdate.Value == "1")
            {
                hdUpdate.Value = "0";
                GridView1.DataSource = _stProvider.SPECIAL_GRP_GetAll();
                GridView1.DataBind();
            }
            if (!IsPostBack)
            {
                GridView1.DataSource =  _stProvider.SPECIAL_GRP_GetAll();
                GridView1.DataBind();
                btnInsert.Attributes.Add("OnClick", "return ShowForm('Grp4Edit.aspx',450,220);");
            }
        }
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The cast needs the second control in the first cell to be a LinkButton, or it
                // throws InvalidCastException.
                LinkButton btnEdit = (LinkButton)e.Row.Cells[0].Controls[1];
                if (hdAccess.Value == "1")
                {
                    btnEdit.Enabled = false;
                }
                else if (hdAccess.Value == "2")
                {
                    // A row whose data key is 7 gets ShowForm('Grp4Edit.aspx?ID=7',450,220).
                    btnEdit.Attributes.Add("Onclick",
                    string.Format("return ShowForm('Grp4Edit.aspx?ID={0}',450,220);", GridView1.DataKeys[e.Row.RowIndex].Value));
                    btnEdit.Enabled = true;
                }
            }
        }
    }
}
