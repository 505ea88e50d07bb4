/*
 * Redirects any request whose session has no USERINFO entry to the login page, so placing this
 * control on a page gates that page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace SeldaFen.UserControls
{
    public class CheckStatus : System.Web.UI.UserControl
    {
        protected void Page_Init(object sender, EventArgs e)
        {
            // Checked during Init, so it runs before any Load handler.
            if (Session["USERINFO"] == null)
            {
                Response.Redirect("~/LoginForms/Login.aspx");
            }
        }
    }
}
