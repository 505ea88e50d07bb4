/*
 * Shows the user's unread message and lets them reply. On first load, the last item of the
 * provider's unread list fills the text and sender boxes, and its ID is passed to
 * UpdateMessageVisitDate. The answer button reveals the reply rows. Sending builds a reply
 * addressed to whoever is in the user-name box and inserts it. It then calls
 * UpdateMessageIdByUserNameDate with the user, the send time and the ID of the user's last read
 * message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using System.Collections.Generic;
using System.Linq;

namespace SeldaFen.LoginForms
{
    public partial class ReadMessage : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Any failure here, including a missing session user, is swallowed and leaves the
                // boxes empty.
                try
                {
                    CoreProvider _stProvider = new CoreProvider();
                    List<Message> _Message = _stProvider.GetUsersUnreadMessages(Session["UserName"].ToString().ToLower());

                    if (_Message.Count > 0)
                    {
                        txtMessage.Text = _Message.Last().Message1;
                        txtUserName.Text = _Message.Last().FromUserID;
                        _stProvider.UpdateMessageVisitDate(_Message.Last().ID);
                    }
                }
                catch
                { } 
            }
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            trAnswer.Visible = true;
            trAnswer1.Visible = true;
        }

        protected void btnExit_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/default.aspx");
        }

        protected void btnSend_Click(object sender, EventArgs e)
        {
            lblMsg.Text = "";
            CoreProvider _stProvider = new CoreProvider();
            User _User = _stProvider.Get_UserByID(Session["UserName"].ToString().ToLower());
            // The default sender label ("unspecified") is replaced only when both the user and a
            // linked employee record are found.
            string Sender = "نا مشخص";
            if (_User != null)
            {
                if (_User.USERS_EmpNo != null)
                {
                    EMPLOYEE _Employee = _stProvider.GetEMPLOYEEEmpNo(_User.USERS_EmpNo.Value);
                    if (_Employee != null)
                        Sender = _Employee.NAME + " " + _Employee.FAMILY;
                }
            }
            // If the user has no read message, nothing is sent and no notice is shown.
            Message _Message = _stProvider.GetUsersReadMessageLast(Session["UserName"].ToString().ToLower());
            int MaxId;
            Message _NewMessage;
            DateTime DateS;
            if (_Message != null)
            {
                MaxId = _stProvider.GetLastMessageID();
                _NewMessage = new Message();
                // The new ID is one past the current highest; for example, last ID 57 gives 58.
                _NewMessage.ID = MaxId += 1;
                _NewMessage.Message1 = txtAnswer.Text;
                _NewMessage.Priority = 0;
                _NewMessage.ReplyID = 0;
                _NewMessage.FromUserID = Session["UserName"].ToString().ToLower();
                // The recipient comes from the box that Page_Load filled with the original sender,
                // so by default the reply goes back to them.
                _NewMessage.ToUserID = txtUserName.Text;
                // The same timestamp is stored on the message and passed to the update call below,
                // so the two can be matched.
                DateS = DateTime.Now;
                _NewMessage.DateSend = DateS;
                _NewMessage.Status = false;
                _NewMessage.SenderName = Sender;
                _stProvider.Message_Insert(_NewMessage);
                _stProvider.UpdateMessageIdByUserNameDate(Session["UserName"].ToString().ToLower(), DateS, _Message.ID);
                lblMsg.Text = "پیغام ارسال شد";

            }

        
        }
    }
}
