/*
 * On the first request, sends users without SectionsNo in session to the login page; otherwise it
 * stores a SEC_No filter in hdSections.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SeldaFen
{
    public partial class SearchEmployeeHDW : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Session["SectionsNo"] == null)
                {
                    Response.Redirect("~/LoginForms/Login.aspx");
                    return;
                }
                // For example, SectionsNo "1,4" yields "SEC_No in(1,4)".
                string lblSectiondd = "SEC_No in(" + Session["SectionsNo"].ToString() + ")";
                hdSections.Value = lblSectiondd;
            }
        }
    }
}
