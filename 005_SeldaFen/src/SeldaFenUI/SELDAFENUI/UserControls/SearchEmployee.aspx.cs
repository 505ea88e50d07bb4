/*
 * Employee search page that requires a section list in Session before it does anything else. On
 * the first request with no Session["SectionsNo"], it redirects to the login page. Otherwise it
 * wraps the sections in a "SEC_No in(...)" filter and stores it in the hdSections hidden field.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
 
using Common;
using xLink;
using Core;
using ZalroRio.Web.UI.Controls;



namespace SeldaFen
{
    public class SearchEmployee : System.Web.UI.Page
    {
        protected HiddenField hdSections;
        protected Label lblTop;
        protected Panel pnlMain;
        protected ZalroRio.Web.UI.Controls.TextBox txtCardNo;
        protected ZalroRio.Web.UI.Controls.TextBox txtEmpNo;
        protected ZalroRio.Web.UI.Controls.TextBox txtName;
        protected ZalroRio.Web.UI.Controls.TextBox txtFamil;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Session["SectionsNo"] == null)
                {
                    // A missing section list means no usable session, so the page sends the user
                    // to log in.
                    Response.Redirect("~/LoginForms/Login.aspx");
                    return;
                }
                // For example, SectionsNo "3,7" gives "SEC_No in(3,7)".
                var Sections = string.Concat("SEC_No in(", Session["SectionsNo"].ToString(), ")");
                hdSections.Value = Sections;

            }
        }
    }
}
