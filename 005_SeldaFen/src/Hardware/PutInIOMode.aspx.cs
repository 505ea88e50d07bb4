/*
 * Sends an in/out mode to a device. On first load it lists the user's channels of type 6 and the
 * available mode options. Selecting a grid row runs SendIOMode, which builds a PwCommnication from
 * the channel's clock type, IP address and UDP port plus the stored block length, retry count,
 * baud rate and memory flag. It then maps the chosen mode's card number to a device status through
 * StatusDevice, sends it, and shows the result text from say_result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
namespace SeldaFen.Hardware
{
    public partial class PutInIOMode : System.Web.UI.Page
    {
        Core.CoreProvider stCoreProvider = new Core.CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acSetIOMode";
                // Channels are fetched for the lower-cased session user name, then narrowed to
                // type 6.
                List<Core.CHANNEL> dt = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6 && c.CHANNELTYPE.HasValue).ToList();
                gdvChannel.DataSource = dt;
                gdvChannel.DataBind();
                UcMessageBox1.Text = "";
                List<Core.CardUnionIoTypeMode_VI> lstCardUnionIoTypeMode_VI = stCoreProvider.CardUnionIoTypeMode_VIGetAllRows().ToList();
                rblIOMode.DataSource = lstCardUnionIoTypeMode_VI;
                rblIOMode.DataValueField = "CARD_NO";
                rblIOMode.DataTextField = "TITLE";
                rblIOMode.DataBind();
                // Preselecting the first option gives SendIOMode a SelectedValue to parse.
                rblIOMode.SelectedIndex = 0;
            }

        }

        protected void gdvChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            UcMessageBox1.Text = "";
            // The selected row's key is parsed as a short device number, so non-numeric or
            // out-of-range keys throw before anything is sent.
            SendIOMode(short.Parse(gdvChannel.SelectedDataKey.Value.ToString()));
        }

        private void SendIOMode(short DEVICENUM)
        {
            Core.PARMFILE stPARMFILE = stCoreProvider.useParmfileDate();
            Core.Conf stConf = stCoreProvider.getconf();
            Core.CHANNEL stCHANNEL = stCoreProvider.CHANNEL_GetOneRow(DEVICENUM);
            if (stCHANNEL != null)
            {
                short nResult = 0;
                // ECHO's text is parsed into ClockTypes either by member name or by number.
                NewHardWare.ClockTypes rType = (NewHardWare.ClockTypes)Enum.Parse(typeof(NewHardWare.ClockTypes), stCHANNEL.ECHO.Value.ToString());
                ushort pMaxRecs = (ushort)stConf.blklen.Value;
                byte pMaxRetry = stPARMFILE.MaxRetry;
                // SPEED 2 gives 19200; SPEED 1 and any other value give 115200.
                int nBaudRate = 115200;
                if (stCHANNEL.SPEED.Value == 1)
                {
                    nBaudRate = 115200;
                }
                else if (stCHANNEL.SPEED.Value == 2)
                {
                    nBaudRate = 19200;
                }
                // A null NotDeleteMem is treated as false, matching the settings page.
                bool pNotDeleteRam = stPARMFILE.NotDeleteMem.HasValue ? stPARMFILE.NotDeleteMem.Value : false;
                NewHardWare.PwCommnication stPwCom = new NewHardWare.PwCommnication(rType, pMaxRecs, pMaxRetry, nBaudRate, pNotDeleteRam, stCHANNEL.IPEthernet, stCHANNEL.UDPPortNo, (ushort)stCHANNEL.DEVICENUM);
                UcMessageBox1.Text = "ارسال اطلاعات به دستگاه " + stCHANNEL.DEVICENUM.ToString();
                // SelectedValue is the CARD_NO of the chosen mode, parsed to a byte and translated
                // into the device's own status code.
                byte AbzarStatus = StatusDevice(byte.Parse(rblIOMode.SelectedValue));
                try
                {
                    nResult = stPwCom.sendIOMode(AbzarStatus);
                }
                catch
                {
                    // Any exception from the send becomes result code 1001, so say_result still
                    // produces a message.
                    nResult = 1001;
                }
                UcMessageBox2.Text = stPwCom.say_result(nResult);

            }
        }
        /// <summary>
        /// Maps a card number to a device status from 1 to 12; for example, 20 gives 3 and 32 gives
        /// 12. Unlisted numbers fall back to 1, the same as card 1.
        /// </summary>
        private byte StatusDevice(byte ioType)
        {
            byte nAbzarStatus = 1;
            switch (ioType)
            {
                case 1: //ورود
                    nAbzarStatus = 1;
                    break;
                case 17: //خروج ماموریت
                    nAbzarStatus = 2;
                    break;
                case 20: //خروج مرخصی روزانه
                    nAbzarStatus = 3;
                    break;
                case 25: //خروج مرخصی استعلاجی
                    nAbzarStatus = 4;
                    break;
                case 26: //خروج مرخصی مراسم عمومی
                    nAbzarStatus = 5;
                    break;
                case 9: //خروج کاری
                    nAbzarStatus = 6;
                    break;
                case 10: //خروج شخصی
                    nAbzarStatus = 7;
                    break;
                case 11: //خروج وظیفه  (خروج اداری)
                    nAbzarStatus = 8;
                    break;
                case 12: //خروج نهار
                    nAbzarStatus = 9;
                    break;
                case 30: //خروج مرخصی زایمان
                    nAbzarStatus = 10;
                    break;
                case 31: //ورود ماموریت 
                    nAbzarStatus = 11;
                    break;
                case 32: //ورود کاری به اداره 
                    nAbzarStatus = 12;
                    break;
                default:
                    nAbzarStatus = 1;
                    break;
            }
            return nAbzarStatus;
        }
    }
}
