/*
 * Shows the text and sender of the message named by the MessageID query value, on first load only,
 * when that message is addressed to the session's user.
 */
using System;
using System.Web;
using System.Web.UI;
using Core;

namespace SeldaFen.LoginForms
{
    public partial class ReadMessagePopUp : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack == false)
            {
                // A missing or non-numeric MessageID, or any lookup failure, is swallowed and
                // leaves the fields blank.
                try
                {
                    string s=Request.QueryString["MessageID"];
                    int MessageID = int.Parse(s);
                    CoreProvider coreProvider = new CoreProvider();
                    Core.Message mess = coreProvider.GetUsersMessageByMessageID(MessageID);
                    // Recipient and session user name are compared ignoring case, so "Ann" matches
                    // "ann".
                    if (!string.Equals(mess.ToUserID, Session["UserName"] as string, StringComparison.OrdinalIgnoreCase))
                        return;
                    this.txtMessage.Text = mess.Message1;
                    this.txtUserName.Text = mess.FromUserID;
                }
                catch
                {
                }
            }
        }
    }
}
