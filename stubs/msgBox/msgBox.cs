// Stand-in for the msgBox web control (class BunnyBear.msgBox). The site declares one (KardexInsert) and never gives
// it a message, so it renders nothing.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BunnyBear
{
    public class msgBox : WebControl
    {
        protected override void Render(HtmlTextWriter writer)
        {
        }
    }
}
