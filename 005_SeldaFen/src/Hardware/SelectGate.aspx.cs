/*
 * Lets a user pick gates to add to a device-user's access list. Page_Load binds the gates not yet
 * assigned to the user id held in Session (DeviceUSERS_ID, else UserName). btnReceive_Click
 * inserts one Device_User row for each ticked grid row and then rebinds, so those gates drop out
 * of the list.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;


namespace SeldaFen.Hardware
{
    public partial class SelectGate : System.Web.UI.Page
    {
        private CoreProvider stCoreProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acDevice_Users";
                var k = stCoreProvider.Gate_GetAllNotInDevice_Users((string)(Session["DeviceUSERS_ID"] ?? Session["UserName"]));
                gdvGate.DataSource = k;
                gdvGate.DataBind();
                if (k.Count == 0)
                    btnSave.Enabled = false;
            }
        }

        protected void btnReceive_Click(object sender, EventArgs e)
        {

            foreach (GridViewRow gdRow in gdvGate.Rows)
            {
                if (gdRow.RowType == DataControlRowType.DataRow)
                {
                    CheckBox chk = (CheckBox)gdRow.Cells[2].Controls[1];
                    if (chk.Checked)
                    {
                        Device_User stDevice_User = new Device_User();
                        // Cell 0 holds the device number as text, and short.Parse throws on
                        // non-numeric text or on values outside -32768..32767. For example, "12"
                        // becomes 12.
                        stDevice_User.DEVICENUM = short.Parse(gdRow.Cells[0].Text);
                        stDevice_User.USERS_ID = (string)(Session["DeviceUSERS_ID"] ?? Session["UserName"]);

                        stCoreProvider.Device_Users_Insert(stDevice_User);

                    }
                }
            }

            var k = stCoreProvider.Gate_GetAllNotInDevice_Users((string)(Session["DeviceUSERS_ID"] ?? Session["UserName"]));
            gdvGate.DataSource = k;
            gdvGate.DataBind();
            // An empty list disables saving, since nothing remains to assign.
            if (k.Count == 0)
                btnSave.Enabled = false;
        }
    }
}
