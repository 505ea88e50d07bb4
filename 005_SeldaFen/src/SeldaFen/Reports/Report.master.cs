/*
 * Code-behind of a master page whose only handler, Page_Load, does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SeldaFen
{
    public partial class Report : System.Web.UI.MasterPage
    {

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
