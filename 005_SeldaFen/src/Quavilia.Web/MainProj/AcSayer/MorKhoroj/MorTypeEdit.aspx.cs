/*
 * Toggles the active flag of one card named by the ID query value. The first GET shows the title
 * and current state, and OK re-reads the card, checks menu access, then saves.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using Common;

namespace SeldaFen
{
  public partial class MorTypeEdit : System.Web.UI.Page
  {
    private CoreProvider _stProvider = new CoreProvider();
    protected void Page_Load(object sender, EventArgs e)
    {
      if (!IsPostBack && Request.QueryString["ID"] != null)
      {
        try
        {
          int _cardno = int.Parse(Request.QueryString["ID"]);
          var m = _stProvider.GetCardDataByID(_cardno);
          lblTitle.Text = m.TITLE;
          // Radio value "0" means active and "1" means inactive; btnOk_Click uses the same
          // mapping.
          if (m.SYS_ACTIVE == true)
            rdActiveDisactive.SelectedValue = "0";
          else
            rdActiveDisactive.SelectedValue = "1";
        }
        catch
        {
          Ucmsg.Text = "بروز خطا در بارگزاری اطلاعات";
        }
      }
    }
    protected void btnOk_Click(object sender, EventArgs e)
    {
      if (Request.QueryString["ID"] != null)
      {
        try
        {
          int _cardno = int.Parse(Request.QueryString["ID"]);
          var m = _stProvider.GetCardDataByID(_cardno);
          string _User = Session["UserName"] as string;
          // No session user gives -1, admin gives 2, and other users get their menu access for
          // acN36 when CARD_TYPE is 3, otherwise for acN35.
          short? _Access = _User == null ? -1 : _User.ToLower() == "admin" ? 2 : _stProvider.CheckMenuAccess(_User, m.CARD_TYPE == 3 ? "acN36" : "acN35");
          // Only levels 0 and 2 may save; for any other level the handler returns with no message.
          if (_Access != 0 && _Access != 2)
            return;
          if (rdActiveDisactive.SelectedValue == "0")
            m.SYS_ACTIVE = true;
          else
            m.SYS_ACTIVE = false;
          _stProvider.Card_Update(m);
          Ucmsg.Text = "تغییر اطلاعات انجام گرفت";
          
          // The button is disabled after saving, so the same form can't be submitted again.
          btnOk.Enabled = false;
        }
        catch
        {
          Ucmsg.Text = "بروز خطا در بارگزاری اطلاعات";
        }
      }
    }
  }
}
