/*
 * Maintains the channel records whose CHANNELTYPE is 6, pairing a paged grid of them with an edit
 * form. Every list refresh calls CHANNEL_GetAll with the lower-cased session user name, then
 * filters to type 6 in memory. ShowData fills the form from one record, locks the device number
 * box and sets Session "Mode" to "0". btnNew sets Mode to "1", and btnSave reads it to choose
 * insert or update. Session "DEVICENUM" keeps the last shown or saved number so Cancel can reload
 * it.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;
using Core;
using NewHardWare;

namespace SeldaFen.Hardware
{
    public partial class DefineDevice : System.Web.UI.Page
    {

        CoreProvider stCoreProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {



            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acNChanEdit";
                // Session "UserName" must already be set, since ToString is called on it directly.
                var li = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6).ToList();

                gdvChannel.DataSource = li;
                gdvChannel.DataBind();
                drplGateID.DataSource = stCoreProvider.Gate_GetAll();
                drplGateID.DataValueField = "GateID";
                drplGateID.DataTextField = "Title";
                drplGateID.DataBind();

                // With no type-6 channels the form starts blank, the number box is editable and
                // Mode is "1", so the first save inserts.
                if (li.Count > 0)
                {
                    ShowData(li[0].DEVICENUM);
                }
                else
                {
                    txtDEVICENUM.Enabled = true;
                }
                Session["Mode"] = li.Count > 0 ? "0" : "1";
                UcMessageBox1.Text = "";
            }
        }

        /// <summary>
        /// The device number is the key, so its box stays disabled after display and an update
        /// writes the row that was loaded. If the lookup returns null the form keeps its earlier
        /// values, but Mode still becomes "0".
        /// </summary>
        private void ShowData(Int16 DEVICENUM)
        {
            CHANNEL obj = stCoreProvider.CHANNEL_GetOneRow(DEVICENUM);
            txtDEVICENUM.Enabled = false;
            if (obj != null)
            {
                txtDEVICENUM.Text = obj.DEVICENUM.ToString();
                txtIPEthernet.Text = obj.IPEthernet;
                // TIMEOUT, CHANNELTYPE and ECHO are read through .Value, so the row must have them
                // set. Only SPEED falls back, to "1", when null.
                txtTIMEOUT.Text = obj.TIMEOUT.Value.ToString();
                txtINSTALLPLACE.Text = obj.INSTALLPLACE;
                drplCHANNELTYPE.SelectedValue = obj.CHANNELTYPE.Value.ToString();
                drplECHO.SelectedValue = obj.ECHO.Value.ToString();
                drplGateID.SelectedValue = obj.GateID.ToString();
                txtUDPPortNO.Text = obj.UDPPortNo.ToString();
                drplSPEED.SelectedValue = obj.SPEED == null ? "1" : obj.SPEED.Value.ToString();


                Session["DEVICENUM"] = obj.DEVICENUM;
            }
            Session["Mode"] = "0";
        }

        protected void gdvChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            UcMessageBox1.Text = "";
            // The grid's data key carries the device number.
            ShowData(Int16.Parse(gdvChannel.SelectedDataKey.Value.ToString()));
        }
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel reloads the last shown record. Without one, the page stays in insert mode.
            Session["Mode"] = "0";
            if (Session["DEVICENUM"] != null)
                ShowData(short.Parse(Session["DEVICENUM"].ToString()));
            else
                Session["Mode"] = "1";
        }
        protected void btnSave_Click(object sender, EventArgs e)
        {
            CHANNEL obj = new CHANNEL();
            PwCommnication pwComm = new PwCommnication();

            obj.verYY_WK = pwComm.GetVersion();

            // These parses throw on empty or out-of-range text, for example a device number above
            // 32767, and nothing here catches them.
            obj.DEVICENUM = short.Parse(txtDEVICENUM.Text);
            obj.IPEthernet = txtIPEthernet.Text;
            obj.TIMEOUT = short.Parse(txtTIMEOUT.Text);
            obj.INSTALLPLACE = txtINSTALLPLACE.Text;
            obj.CHANNELTYPE = short.Parse(drplCHANNELTYPE.SelectedValue);
            obj.ECHO = short.Parse(drplECHO.SelectedValue);
            obj.GateID = int.Parse(drplGateID.SelectedValue);
            obj.SPEED = short.Parse(drplSPEED.SelectedValue);
            obj.UDPPortNo = short.Parse(txtUDPPortNO.Text);
            // This is stored before the database call, so Cancel looks up this number even after a
            // failed insert.
            Session["DEVICENUM"] = obj.DEVICENUM;
            if (Session["Mode"].ToString() == "1")
            {
                // Any insert exception is reported as a duplicate record. The method returns with
                // Mode still "1" and the grid not refreshed.
                try
                {
                    stCoreProvider.CHANNEL_Insert(obj);
                }
                catch (Exception)
                {
                    UcMessageBox1.Text = "رکورد تکراری";
                    return;
                }
                
            }
            else
            {
                stCoreProvider.CHANNEL_Update(obj);
            }
            Session["Mode"] = "0";
            var li = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6).ToList();

            gdvChannel.DataSource = li;
            gdvChannel.DataBind();


            // Re-reading the row through ShowData shows what was stored and sets Mode back to "0".
            ShowData(obj.DEVICENUM);
            UcMessageBox1.Text = "ذخیره شد";

        }
        protected void btnNew_Click(object sender, EventArgs e)
        {
            Session["Mode"] = "1";

            txtDEVICENUM.Text = "";
            txtIPEthernet.Text = "";
            // The new-record defaults are timeout 2000, echo 4, gate 1 and speed 1. Channel type 6
            // makes the saved row appear in this page's filtered list.
            txtTIMEOUT.Text = "2000";
            txtINSTALLPLACE.Text = "";
            drplCHANNELTYPE.SelectedValue = "6";
            drplECHO.SelectedValue = "4";
            drplGateID.SelectedValue = "1";
            drplSPEED.SelectedValue = "1";

            txtDEVICENUM.Enabled = true;
            UcMessageBox1.Text = "";
        }
        protected void btnDelete_Click(object sender, EventArgs e)
        {
            // Each grid row's delete link carries its device number in CommandArgument.
            string myKey = ((LinkButton)sender).CommandArgument.ToString();
            stCoreProvider.CHANNEL_Delete(short.Parse(myKey));

            var li = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6).ToList();

            gdvChannel.DataSource = li;
            gdvChannel.DataBind();

            // After a delete the first remaining channel is shown. If none remain, the form and
            // Mode are left as they were.
            if (li.Count > 0)
            {
                ShowData(li[0].DEVICENUM);
            }
            UcMessageBox1.Text = "حذف شد";


        }
        protected void gdvChannel_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The list is fetched again because the grid's data source is not kept between
            // postbacks.
            gdvChannel.PageIndex = e.NewPageIndex;
            var li = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6).ToList();

            gdvChannel.DataSource = li;
            gdvChannel.DataBind();

        }
    }
}
