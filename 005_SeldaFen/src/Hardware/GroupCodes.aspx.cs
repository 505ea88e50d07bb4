/*
 * Edits the five group codes stored per device number in GROUPS1 and sends them to the devices.
 * Selecting a grid row, saving and cancelling all end in ShowData. ShowData fills the text boxes
 * and remembers the shown device in Session["DEVICENUM"] so Cancel can reload it. Save inserts or
 * updates depending on whether the device number already exists. Each row's send link loads that
 * device's channel and codes and pushes the codes through PwCommnication.setnGroups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;

namespace SeldaFen.Hardware
{
    public partial class GroupCodes : System.Web.UI.Page
    {
        Core.CoreProvider stCoreProvider = new Core.CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acGrpsEdit";
                List<Core.GROUPS1> lstGROUPS1 = stCoreProvider.GetGROUPS1AllData().ToList();
                gdvChannel.DataSource = lstGROUPS1;
                gdvChannel.DataBind();
                // With rows, the first one is shown; with none, the device number box is enabled
                // so a first record can be typed in.
                if (lstGROUPS1 != null && lstGROUPS1.Count > 0)
                {
                    ShowData(lstGROUPS1[0].DeviceNo);
                }
                else
                {
                    txtDeviceNo.Enabled = true;
                }
                Session["Mode"]="0";
                UcMessageBox1.Text = "";
            }
        }

        private void ShowData(short DEVICENUM)
        {
            // A number with no GROUPS1 row leaves the boxes and Session["DEVICENUM"] as they were.
            Core.GROUPS1 stGROUPS1 = stCoreProvider.GetGROUPS1ByDeviceNo(DEVICENUM);
            if (stGROUPS1 != null)
            {
                txtDeviceNo.Text = stGROUPS1.DeviceNo.ToString();
                txtGrp1.Text = stGROUPS1.Grp1.ToString();
                txtGrp2.Text = stGROUPS1.Grp2.ToString();
                txtGrp3.Text = stGROUPS1.Grp3.ToString();
                txtGrp4.Text = stGROUPS1.Grp4.ToString();
                txtGrp5.Text = stGROUPS1.Grp5.ToString();


                Session["DEVICENUM"] = stGROUPS1.DeviceNo;
            }
            Session["Mode"]="0";
        }

        protected void gdvChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            UcMessageBox1.Text = "";
            // The grid's DataKey holds the device number, which is parsed back to short.
            ShowData(short.Parse(gdvChannel.SelectedDataKey.Value.ToString()));
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            Session["Mode"]="0";
            // Nothing is reloaded if no device has yet been shown or saved in this session.
            if (Session["DEVICENUM"] != null)
                ShowData(short.Parse(Session["DEVICENUM"].ToString()));
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            Core.GROUPS1 stGROUPS1 = new Core.GROUPS1();
            // Every box must hold a whole number in short range. Empty or other text throws
            // FormatException or OverflowException before anything is written.
            stGROUPS1.DeviceNo = short.Parse(txtDeviceNo.Text);
            stGROUPS1.Grp1 = short.Parse(txtGrp1.Text);
            stGROUPS1.Grp2 = short.Parse(txtGrp2.Text);
            stGROUPS1.Grp3 = short.Parse(txtGrp3.Text);
            stGROUPS1.Grp4 = short.Parse(txtGrp4.Text);
            stGROUPS1.Grp5 = short.Parse(txtGrp5.Text);
            Session["DEVICENUM"]=  stGROUPS1.DeviceNo;
            // Existence is checked by device number alone, so saving a number that is already
            // present overwrites that row's codes.
            if (stCoreProvider.GetGROUPS1ByDeviceNo(stGROUPS1.DeviceNo) == null)
                stCoreProvider.GROUPS1_Insert(stGROUPS1);
            else
                stCoreProvider.GROUPS1_Update(stGROUPS1);
            Session["Mode"]="0";
            // The grid is rebound so a newly inserted device appears at once.
            List<Core.GROUPS1> lstGROUPS1 = stCoreProvider.GetGROUPS1AllData().ToList();
            gdvChannel.DataSource = lstGROUPS1;
            gdvChannel.DataBind();
            ShowData( stGROUPS1.DeviceNo);
            UcMessageBox1.Text = "ذخیره شد";

        }

       

        protected void btnSend_Click(object sender, EventArgs e)
        {
            // The LinkButton's CommandArgument carries the device number, used both as the CHANNEL
            // key and as the GROUPS1 device number.
            string CurrnetDevNo = ((LinkButton)sender).CommandArgument.ToString();
            UcMessageBox1.Text = "";
           

            Core.PARMFILE stPARMFILE = stCoreProvider.useParmfileDate();
            Core.Conf stConf = stCoreProvider.getconf();
            Core.CHANNEL stCHANNEL = stCoreProvider.CHANNEL_GetOneRow(short.Parse(CurrnetDevNo));
            Core.GROUPS1 stGROUPS1 = stCoreProvider.GetGROUPS1ByDeviceNo(short.Parse(CurrnetDevNo));
            // A channel or group row that is missing, a null ECHO or a null group code all throw
            // inside this block. The catch then replaces the whole message with the general error
            // text.
            try
            {
                NewHardWare.ClockTypes rType = (NewHardWare.ClockTypes)Enum.Parse(typeof(NewHardWare.ClockTypes), stCHANNEL.ECHO.Value.ToString());
                UcMessageBox1.Text = string.Format("ارسال کد گروه برای دستگاه شماره {0} ", CurrnetDevNo);

                ushort pMaxRecs = (ushort)stConf.blklen.Value;
                byte pMaxRetry = stPARMFILE.MaxRetry;
                int nBaudRate = 115200;
                if (stCHANNEL.SPEED.Value == 1)
                {
                    nBaudRate = 115200;
                }
                else if (stCHANNEL.SPEED.Value == 2)
                {
                    nBaudRate = 19200;
                }
                bool pNotDeleteRam = stPARMFILE.NotDeleteMem.HasValue ? stPARMFILE.NotDeleteMem.Value : false;
                NewHardWare.PwCommnication stPwCom = new NewHardWare.PwCommnication(rType, pMaxRecs, pMaxRetry, nBaudRate, pNotDeleteRam, stCHANNEL.IPEthernet, stCHANNEL.UDPPortNo, (ushort)stCHANNEL.DEVICENUM);

                // Each short code is cast unchecked to ushort, so a negative value wraps: -1 is
                // sent as 65535.
                short nResult = stPwCom.setnGroups((ushort)stGROUPS1.Grp1.Value, (ushort)stGROUPS1.Grp2.Value, (ushort)stGROUPS1.Grp3.Value, (ushort)stGROUPS1.Grp4.Value, (ushort)stGROUPS1.Grp5.Value);
                // The device's result text goes on a new line under the progress line set above.
                UcMessageBox1.Text += "<br>" + stPwCom.say_result(nResult);
            }
            catch
            {
                UcMessageBox1.Text = "خطا در یافتن کامپیوتر";
            }

           
        }
      
    }
}
