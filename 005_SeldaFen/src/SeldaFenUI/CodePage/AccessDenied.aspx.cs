/*
 * Shows the reason for a denial, chosen by the AccessLevel query string. Levels 1 and 3, and any
 * other or missing value, show the general no-permission message. Level 2 shows the
 * not-at-this-time message and level 4 a fixed error text. Level 5 lists five session values,
 * where missing ones print as empty.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace SeldaFen
{
    public partial class AccessDenied : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // This is exact string comparison, so a value such as "01" falls through to the
            // general message.
            if(Request.QueryString["AccessLevel"] == "1")
                lbl.Text = "شما مجوز لازم برای دسترسی به این صفحه را ندارید...";
            else if (Request.QueryString["AccessLevel"] == "2")
                lbl.Text = "شما مجوز لازم برای دسترسی به این صفحه در این زمان را ندارید...";
            else if (Request.QueryString["AccessLevel"] == "3")
                lbl.Text = "شما مجوز لازم برای دسترسی به این صفحه را ندارید...";
            else if (Request.QueryString["AccessLevel"] == "4")
                lbl.Text = "CodePlace Error";
            else if (Request.QueryString["AccessLevel"] == "5")
                lbl.Text = string.Format("General Error {0},{1},{2},{3},{4}",
                    Session["SerialNumber"],
                    Session["relatedSerial"],
                    Session["ProgramType"],
                    Session["counter"],
                    Session["Type"]);
            else
                lbl.Text = "شما مجوز لازم برای دسترسی به این صفحه را ندارید...";
        }
    }
}
