/*
 * On load clears the user's session identity and redirects to the login page, logging out whoever
 * opens it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SeldaFen.UserControls
{
    public partial class UcLogout : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Session["USERINFO"] = null;
            Session["UserName"] = null;
            Response.Redirect("Login.aspx");
        }
    }
}
