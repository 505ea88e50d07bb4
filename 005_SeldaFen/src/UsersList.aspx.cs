/*
 * Lists user accounts in GridView1 after an access check, and lets the viewer open, edit, delete
 * or set access for each account. Page_Load runs on every request, postbacks included, so
 * GridView1 is rebound before any button handler runs. The handlers pass the chosen user on
 * through the Session keys SelectedUser or UserAccessID and then redirect to the detail pages. A
 * search fills GridView2, and Panel1 and Panel2 are swapped so only one list shows at a time.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Core;
using System.IO;

namespace SeldaFen
{
    public partial class UsersList : System.Web.UI.Page
    {
        /// <summary>
        /// A new provider comes with each request's page instance, and all handlers in that request
        /// share it.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            // The form name must be set before CheckAccess is called.
            CheckUserAccess1.FormName = "acUsers";
            CheckUserAccess1.CheckAccess();
            string FatherUserName = "";
            // ToLower makes the test ignore case, so "Admin" also matches. Admin passes an empty
            // father name, and any other user passes their lowercased name. A missing UserName
            // session value throws NullReferenceException here.
            if (Session["UserName"].ToString().ToLower() != "admin")
                FatherUserName = Session["UserName"].ToString().ToLower();

            List<User> _User = _stProvider.GetUsersByFather(FatherUserName);
            GridView1.DataSource = _User;
            GridView1.DataBind();
            // The empty UserID makes ShowForm open UserData.aspx with no user chosen. Returning
            // ShowForm's result from onclick lets that result decide whether the button still
            // posts back.
            string URL = string.Format("return ShowForm('UserData.aspx?UserID=',800,500);");
            btnNew.Attributes.Add("OnClick", URL);
        }

        protected void btnInsert_Click(object sender, EventArgs e)
        {
            // Session.Add replaces any earlier value, so the empty string clears a user chosen
            // before UserData.aspx reads it.
            Session.Add("SelectedUser", "");
            Response.Redirect("UserData.aspx");
        }
        protected void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The clicked LinkButton's CommandArgument becomes the selected user key.
                string Edit_ID = ((LinkButton)sender).CommandArgument.ToString();
                Session.Add("SelectedUser", Edit_ID);
                Response.Redirect("UserData.aspx");
            }
            catch { }

        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The code assumes the control at index 1 of the second cell is a LinkButton. A
                // different template layout throws an invalid-cast or out-of-range exception.
                LinkButton lnkUserName = (LinkButton)e.Row.Cells[1].Controls[1];

                // DataKeys needs DataKeyNames set on the grid. The key is URL-encoded so that
                // characters such as & or spaces don't split the query string.
                string strUserID = HttpUtility.UrlEncode(GridView1.DataKeys[e.Row.RowIndex].Value.ToString());

                lnkUserName.Attributes.Add("Onclick", string.Format("return ShowForm('UserData.aspx?UserID={0}',800,500);", strUserID));

                string Encry = SeldaFen.Class.QueryStringCoding.Encrypt(strUserID);
                StringWriter writer = new StringWriter();
                System.Web.HttpContext.Current.Server.UrlEncode(Encry, writer);

            }
        }
        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                LinkButton lnkUserName = (LinkButton)e.Row.Cells[1].Controls[1];

                // The search-results grid gets the same wiring as GridView1_RowDataBound.
                string strUserID = HttpUtility.UrlEncode(GridView2.DataKeys[e.Row.RowIndex].Value.ToString());

                lnkUserName.Attributes.Add("Onclick", string.Format("return ShowForm('UserData.aspx?UserID={0}',800,500);", strUserID));

                string Encry = SeldaFen.Class.QueryStringCoding.Encrypt(strUserID);
                StringWriter writer = new StringWriter();
                System.Web.HttpContext.Current.Server.UrlEncode(Encry, writer);

            }
        }
        protected void btnAccess_Click(object sender, EventArgs e)
        {
           string Access_id = ((LinkButton)sender).CommandArgument.ToString();
            Session.Add("UserAccessID", Access_id);
            Response.Redirect("UserAccessTree.aspx");
        }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            string DelUser = ((LinkButton)sender).CommandArgument.ToString();
            try
            {
                _stProvider.DeleteUser(DelUser);       
               // Page_Load already ran before this click handler. Calling it again rebinds
               // GridView1 without the deleted user and repeats the access check. If DeleteUser
               // throws, the grid keeps the rows bound earlier.
               Page_Load(null, null);
            }
            catch { }
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                List<User> _User = new List<User>();
                _User = _stProvider.FinedUsersByID(txtSearch.Text);
                // A null result leaves both panels as they were, and so does any exception, which
                // the catch ignores.
                if (_User != null)
                {
                    GridView2.DataSource = _User;
                    GridView2.DataBind();
                    Panel1.Visible = false;
                    Panel2.Visible = true;
                }
            }
            catch { }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            string FatherUserName = "";
            if (Session["UserName"].ToString().ToLower() != "admin")
                FatherUserName = Session["UserName"].ToString().ToLower();
            // Only the panels switch back, because Page_Load already rebound GridView1 on this
            // postback.
            Panel2.Visible = false;
            Panel1.Visible = true;


        }
    }
}
