/*
 * Sends one message to many users. First load puts the session user name in the sender box and
 * binds a checkbox list of all user IDs. OK builds one message per checked user, numbering IDs one
 * after another above GetLastMessageID. The other buttons select all, select none, or invert the
 * checks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;

namespace SeldaFen.LoginForms
{
    public partial class SendMessage : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                txtUserName.Text = Session["UserName"].ToString();
                chkUsers.DataSource = _stProvider.User_GetAll();
                // Text and value are both USERS_ID, so each item's Text is a user ID.
                chkUsers.DataTextField = "USERS_ID";
                chkUsers.DataValueField = "USERS_ID";
                chkUsers.DataBind();
            }
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            lblMsg.Text = "";
            // The sender is taken from the text box as posted back, not from the session.
            User _User = _stProvider.Get_UserByID(txtUserName.Text);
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

            // IDs are handed out in order above this value: last ID 40 with three users checked
            // gives 41, 42 and 43.
            int maxId = _stProvider.GetLastMessageID();

            foreach (ListItem _ListItem in chkUsers.Items)
            {
                if (_ListItem.Selected)
                {
                    maxId++;
                    Message _Message = new Message();
                    _Message.FromUserID = txtUserName.Text;
                    _Message.ToUserID = _ListItem.Text;
                    _Message.Message1 = txtMesaage.Text;
                    _Message.DateSend = DateTime.Now;
                    _Message.SenderName = Sender;
                    _Message.ReplyID = 0;
                    _Message.Status = false;
                    // The priority must parse as a short; it is parsed only for checked users.
                    _Message.Priority = short.Parse(drpPriority.SelectedValue.ToString());
                    _Message.ID = maxId;
                    _stProvider.Message_Insert(_Message);
                }
            }
            // The success text appears even when no user was checked and nothing was inserted.
            lblMsg.Text = "پیغام ارسال شد";

        }

        protected void btnAll_Click(object sender, EventArgs e)
        {
            foreach (ListItem _ListItem in chkUsers.Items)
                _ListItem.Selected = true;
        }
        protected void btnNothing_Click(object sender, EventArgs e)
        {
            foreach (ListItem _ListItem in chkUsers.Items)
                _ListItem.Selected = false;
        }
        protected void btnReverse_Click(object sender, EventArgs e)
        {
            foreach (ListItem _ListItem in chkUsers.Items)
                _ListItem.Selected = !_ListItem.Selected;
        }

        protected void btnExit_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/default.aspx");
        }
    }
}
