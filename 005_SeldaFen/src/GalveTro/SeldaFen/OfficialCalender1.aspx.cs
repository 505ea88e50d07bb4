/*
 * Declares a page holding a solar calendar user control; its load handler is empty, so the page
 * adds no server logic of its own.
 */
namespace SeldaFen
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public class OfficialCalender1 : System.Web.UI.Page
    {
        protected SeldaFen.UserControls.Solarcalendar Solarcalendar1;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    } 
} 
