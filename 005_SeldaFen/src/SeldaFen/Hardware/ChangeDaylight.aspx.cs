/*
 * Lists the user's type-6 channels in a grid and, when one is picked, sends four daylight values
 * typed in text boxes to that device and shows the outcome. Page_Load binds the grid once, and the
 * selection handler passes the row's data key to setDayLight. setDayLight reads the settings and
 * the channel row, opens a PwCommnication and reports its result.
 */
using System;
using System.Linq;
using Core;
using NewHardWare;

namespace SeldaFen.Hardware
{
    public partial class ChangeDaylight : System.Web.UI.Page
    {
        CoreProvider stCoreProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acDLightEdit";

                // Only channels whose CHANNELTYPE is 6 are shown, and the user name is lowercased
                // before the lookup.
                var li = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6).ToList();

                gdvChannel.DataSource = li;
                gdvChannel.DataBind();
                UcMessageBox1.Text = "";
            }
        }
        protected void gdvChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            UcMessageBox1.Text = "";
            // The grid's data key must parse as a short, or Int16.Parse throws here.
            setDayLight(Int16.Parse(gdvChannel.SelectedDataKey.Value.ToString()));
        }

        private void setDayLight(short DEVICENUM)
        {

            PARMFILE pr = stCoreProvider.useParmfileDate();
            Conf objConf = stCoreProvider.getconf();
            CHANNEL objCH = stCoreProvider.CHANNEL_GetOneRow(DEVICENUM);
            if (objCH != null)
            {
                short result = 0;


                // SPEED 2 gives 19200, while 1 or any other value keeps 115200.
                int BaudRate = 115200;
                if (objCH.SPEED == 1)
                    BaudRate = 115200;
                else if (objCH.SPEED == 2)
                    BaudRate = 19200;

                ClockTypes clockTypes = (ClockTypes)Enum.Parse(typeof(ClockTypes), objCH.ECHO.Value.ToString());
                PwCommnication pwComm = new PwCommnication(clockTypes, (ushort)objConf.blklen.Value, pr.MaxRetry, BaudRate, (pr.NotDeleteMem == true), objCH.IPEthernet, objCH.UDPPortNo, (ushort)objCH.DEVICENUM);
                UcMessageBox1.Text = "ارسال اطلاعات به دستگاه " + objCH.DEVICENUM.ToString();

                try
                {
                    // A text such as "256" or "abc" makes byte.Parse throw, which lands in the
                    // catch and yields 1001 for say_result.
                    result = pwComm.sendDayLight(byte.Parse(txtForward1.Text), byte.Parse(txtForward2.Text), byte.Parse(txtBackward1.Text), byte.Parse(txtBackward2.Text), 60);
                }
                catch (Exception)
                {
                    result = 1001;
                }
                UcMessageBox2.Text = pwComm.say_result(result);
            }
        }
    }
}
