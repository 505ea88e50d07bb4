/*
 * Manages which devices each user may access. A dropdown lists users not marked USERS_OnlySelf,
 * and the grid shows the chosen user's Device_Users rows. The chosen id is kept in Session as
 * DeviceUSERS_ID, which is the id the gate-selection page assigns new gates to.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;

namespace SeldaFen.Hardware
{
    public partial class setAccessUserDeviceGate : System.Web.UI.Page
    {
        private CoreProvider stCoreProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acDevice_Users";
                drplistUsers.DataSource = stCoreProvider.User_GetAll().Where(c => !c.USERS_OnlySelf);
                drplistUsers.DataTextField = "Users_ID";
                drplistUsers.DataValueField = "Users_ID";
                drplistUsers.DataBind();
                gdvDevice_Users.DataSource = stCoreProvider.Device_Users_GetAllByUserID(drplistUsers.SelectedValue);
                gdvDevice_Users.DataBind();


                // Session.Add overwrites an existing DeviceUSERS_ID, so the stored id follows the
                // latest dropdown choice.
                Session.Add("DeviceUSERS_ID", drplistUsers.SelectedValue);
            }
            else
            {
                // Page_Load runs before postback events, so the grid is rebound here and may be
                // rebound again by the handlers below.
                gdvDevice_Users.DataSource = stCoreProvider.Device_Users_GetAllByUserIDWithDirectSQL(drplistUsers.SelectedValue);
                gdvDevice_Users.DataBind();
            }
        }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            string k = ((LinkButton)sender).CommandArgument.ToString();
            // CommandArgument carries the device number as text and must parse as a short.
            stCoreProvider.Device_Users_Delete(short.Parse(k), drplistUsers.SelectedValue);

            gdvDevice_Users.DataSource = stCoreProvider.Device_Users_GetAll().Where(c => c.USERS_ID == drplistUsers.SelectedValue);
            gdvDevice_Users.DataBind();
            UcMessageBox1.Text = "حذف شد";

        }
        protected void drplistUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            gdvDevice_Users.DataSource = stCoreProvider.Device_Users_GetAllByUserID(drplistUsers.SelectedValue);
            gdvDevice_Users.DataBind();
            Session.Add("DeviceUSERS_ID", drplistUsers.SelectedValue);
        }


    }
}
