/*
 * Shows the full list from GetMamTypeAll in GridView1 and limits editing by the user's access
 * level. Page_Load sets hdAccess from the access check before any binding. GridView1_RowDataBound
 * then reads hdAccess for each row. It either disables the row's link or wires it to open the edit
 * form with that row's key.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SeldaFen.Class;
using Core;

namespace SeldaFen
{
    public partial class MamTypeList : System.Web.UI.Page
    {
        #region Edareha

        CoreProvider _stProvider = new CoreProvider();

        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            CheckUserAccess1.FormName="acN36";
            CheckUserAccess1.CheckAccess();

            ViewType _UserAccessLevel = CheckUserAccess1.UserAccessLevel;

            // This must run before the DataBind calls below, because RowDataBound reads hdAccess;
            // every level other than ReadOnly counts as editable.
            if (_UserAccessLevel == ViewType.ReadOnly)
            {
                hdAccess.Value = "1";
            }
            else
            {
                hdAccess.Value = "2";
            }


            // A posted hdUpdate of "1" forces a fresh fetch and is reset so later postbacks do not
            // fetch again.
            if (hdUpdate.Value == "1")
            {
                hdUpdate.Value = "0";
                GridView1.DataSource = _stProvider.GetMamTypeAll();
                GridView1.DataBind();
            }

            if (!IsPostBack)
            {
                
                GridView1.DataSource = _stProvider.GetMamTypeAll();
                GridView1.DataBind();   
            }
        }

   
        protected string GetTypeTitle(bool _Isday)
        {
            // A false value yields an empty string rather than a second label.
            return _Isday == true ? "روزانه" : "";
        }

        protected string GetIsActive(bool _IsActive)
        {
            return _IsActive==false ? "غیرفعال" : "فعال";
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {

                LinkButton _Btn = (LinkButton)e.Row.Cells[0].Controls[1];
                if (hdAccess.Value == "1")
                {
                    _Btn.Enabled = false;
                }
                
                else if (hdAccess.Value == "2")
                {
                   
                    // The row's DataKeys value becomes the ID parameter, so key 7 opens
                    // MorTypeEdit.aspx?ID=7 at 450 by 200; the value returned decides whether the
                    // link's own postback runs.
                    _Btn.Attributes.Add("Onclick", string.Format("return ShowForm('MorTypeEdit.aspx?ID={0}',450,200);",
                                                   GridView1.DataKeys[e.Row.RowIndex].Value));

                    _Btn.Enabled = true;
                }

            }
           
        }
    }
}
