/*
 * Lists the user's type-6 channels. When one is picked, it registers a startup script that calls
 * the page's okClick function with the selected row's key, handing the choice to client-side code.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;

namespace SeldaFen.Hardware
{
    public partial class searchDevices : System.Web.UI.Page
    {
        private CoreProvider stCoreProvider = new CoreProvider();


        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                var kk = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6).ToList();
                gdvChannel.DataSource = kk;
                gdvChannel.DataBind();
            }
        }
        protected void gdvChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClientScript.RegisterStartupScript(GetType(), "okClick", "okClick('" + gdvChannel.SelectedDataKey.Value + "');", true);
        }
    }


}
