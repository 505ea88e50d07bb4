/*
 * Pushes the server's clock to a chosen device. Page_Load lists the user's channels of type 6
 * once, and on every request refreshes the shown Persian date and the hour:minute time. Picking a
 * grid row passes its key as a device number to Testlink. Testlink builds a PwCommnication from
 * the channel, parameter-file and configuration rows, calls SetDateTime and reports the result
 * text.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using Common;
using NewHardWare;

namespace SeldaFen.Hardware
{
    public partial class SetChannelDateTime : System.Web.UI.Page
    {
        private CoreProvider stCoreProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acSeTIOTime";
                var kk = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6).ToList();
                gdvChannel.DataSource = kk;
                gdvChannel.DataBind();
                UcMessageBox1.Text = "";
            }
            labDate.Text = csFunctions.GetCurrentPersianDate();
            // Both parts are padded to two digits, so 9:05 shows as "09:05".
            labTime.Text = DateTime.Now.TimeOfDay.Hours.ToString("00") + ":" + DateTime.Now.TimeOfDay.Minutes.ToString("00");
        }

        protected void gdvChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            UcMessageBox1.Text = "";
            Testlink(short.Parse(gdvChannel.SelectedDataKey.Value.ToString()));
        }

        private void Testlink(short DEVICENUM)
        {
            CHANNEL stCHANNEL = stCoreProvider.CHANNEL_GetOneRow(DEVICENUM);
            PARMFILE stPARMFILE = stCoreProvider.useParmfileDate();
            Conf stConf = stCoreProvider.getconf();
            if (stCHANNEL != null)
            {
                UcMessageBox1.Text = "تنظیم زمان دستگاه  " + stCHANNEL.DEVICENUM.ToString();

                try
                {
                    // Enum.Parse reads ECHO's numeric text, e.g. "3", as the member with that
                    // value. A null ECHO makes .Value throw, and the catch below turns that into
                    // an error message.
                    NewHardWare.ClockTypes clockType = (NewHardWare.ClockTypes)Enum.Parse(typeof(NewHardWare.ClockTypes), stCHANNEL.ECHO.Value.ToString());
                    ushort maxBlockLen = (ushort)stConf.blklen.Value;
                    byte maxRetry = stPARMFILE.MaxRetry;
                    int speed = 115200;
                    // SPEED 1, and any value other than 2, gives 115200 baud; only 2 selects
                    // 19200.
                    if (stCHANNEL.SPEED.Value == 1)
                    {
                        speed = 115200;
                    }
                    else if (stCHANNEL.SPEED.Value == 2)
                    {
                        speed = 19200;
                    }
                    bool notResetMemory = stPARMFILE.NotDeleteMem ?? false;
                    PwCommnication stPwCommnication = new PwCommnication(clockType, maxBlockLen, maxRetry, speed, notResetMemory, stCHANNEL.IPEthernet, stCHANNEL.UDPPortNo, (ushort)stCHANNEL.DEVICENUM);

                    short result = stPwCommnication.SetDateTime();
                    UcMessageBox1.Text += "<br>" + stPwCommnication.say_result(result);
                }
                catch
                {
                    // Errors go to the second message box, while the first keeps the device
                    // heading.
                    UcMessageBox2.Text = "خطا در یافتن کامپیوتر";
                }
            }
        }
    }
}
