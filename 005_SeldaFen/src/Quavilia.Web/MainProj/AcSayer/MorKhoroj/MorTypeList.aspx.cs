/*
 * Shows every entry from GetMorTypeAll in GridView1 and wires each row's edit link to a
 * MorTypeEdit popup for that row's key. Page_Load records the access level in hdAccess, binds on
 * the first request, and rebinds once whenever hdUpdate is "1".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Core;
using System.Data.Linq.SqlClient;
using System.Data.Linq;
namespace SeldaFen
{
  public partial class MorTypeList : System.Web.UI.Page
  {
    private CoreProvider _stProvider = new CoreProvider();
    protected void Page_Load(object sender, EventArgs e)
    {
      this.CheckUserAccess1.FormName = "acN35";
      this.CheckUserAccess1.CheckAccess();
      ViewType _type = this.CheckUserAccess1.UserAccessLevel;
      if (_type == ViewType.ViewData)
      {
        hdAccess.Value = "1";
      }
      else
      {
        hdAccess.Value = "2";
      }
      // hdUpdate is reset before the rebind, so the reload happens on one postback only.
      if (hdUpdate.Value == "1")
      {
        hdUpdate.Value = "0";
        var source = _stProvider.GetMorTypeAll();
        GridView1.DataSource = source;
        this.GridView1.DataBind();
      }
      if (!IsPostBack)
      {
        var source = _stProvider.GetMorTypeAll();
        GridView1.DataSource = source;
        this.GridView1.DataBind();
      }
    }
    /// <summary>
    /// Only a true flag gets a label, and false gives empty text.
    /// </summary>
    protected string GetTypeTitle(bool _Isday)
    {
      if (_Isday == false)
          return "";
        else
          return "روزانه";
    }
    protected string GetIsActive(bool _IsActive)
    {
      if (_IsActive == false)
        return "غیرفعال";
      else
        return "فعال";
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
          {
            LinkButton _btnEdit = (LinkButton)e.Row.Cells[0].Controls[1];
            // View-only users (hdAccess "1") get a disabled edit link with no popup script;
            // everyone else gets the script and an enabled link.
            if (hdAccess.Value == "1")
            {
                _btnEdit.Enabled = false;
            }
            else if (hdAccess.Value == "2")
            {
                _btnEdit.Attributes.Add("Onclick", string.Format("return ShowForm('MorTypeEdit.aspx?ID={0}',450,200);", this.GridView1.DataKeys[e.Row.RowIndex].Value));
                _btnEdit.Enabled = true;
            }
          }
    }
  }
}
