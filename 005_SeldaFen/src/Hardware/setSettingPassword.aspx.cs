/*
 * Sends a new numeric password to the device behind a chosen channel. Page_Load lists the user's
 * channels once. Selecting a grid row passes its data key to setPass, which checks the two
 * password boxes, builds a PwCommnication from the channel, configuration and parameter settings,
 * and sends the password, appending the result text to UcMessageBox1.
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
    public partial class setSettingPassword : System.Web.UI.Page
    {
        private CoreProvider stCoreProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acSetIOPass";
                var kk = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6).ToList();
                gdvChannel.DataSource = kk;
                gdvChannel.DataBind();
                UcMessageBox1.Text = "";
            }
        }

        protected void gdvChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first means the "<br>" appended in setPass starts from an empty message.
            UcMessageBox1.Text = "";
            setPass(short.Parse(gdvChannel.SelectedDataKey.Value.ToString()));
        }

        private void setPass(short DEVICENUM)
        {
            // This check runs before any lookup. Two empty boxes match here and are only caught by
            // the empty check once the channel is found, and an unknown channel shows no message
            // at all.
            if (txtPassword.Text != txtrePassword.Text)
            {
                UcMessageBox1.Text = "رمزها مشابه نمی باشند";
                return;
            }
            PARMFILE stPARMFILE = stCoreProvider.useParmfileDate();
            Conf stConf = stCoreProvider.getconf();
            CHANNEL stCHANNEL = stCoreProvider.CHANNEL_GetOneRow(DEVICENUM);
            if (stCHANNEL != null)
            {
                if (txtPassword.Text == "" || txtrePassword.Text == "")
                {
                    UcMessageBox1.Text = "رمز عبور نمی تواند خالی باشد";
                    return;
                }
                try
                {
                    // Any exception while building the connection or sending, such as an
                    // unparsable ECHO value, is reported through UcMessageBox2 instead.
                    NewHardWare.ClockTypes clockType = (NewHardWare.ClockTypes)Enum.Parse(typeof(NewHardWare.ClockTypes), stCHANNEL.ECHO.Value.ToString());
                    ushort maxBlockLen = (ushort)stConf.blklen.Value;
                    byte maxRetry = stPARMFILE.MaxRetry;
                    int speed = 115200;
                    if (stCHANNEL.SPEED.Value == 1)
                        speed = 115200;
                    else if (stCHANNEL.SPEED.Value == 2)
                        speed = 19200;
                    bool notResetMemory = stPARMFILE.NotDeleteMem ?? false;
                    PwCommnication stPwCommnication = new PwCommnication(clockType, maxBlockLen, maxRetry, speed, notResetMemory, stCHANNEL.IPEthernet, stCHANNEL.UDPPortNo, (ushort)stCHANNEL.DEVICENUM);

                    int i = 0;
                    // Non-numeric or out-of-range input stops here, before anything is sent.
                    try
                    { i = int.Parse(txtPassword.Text); }
                    catch
                    {
                        UcMessageBox1.Text = "رمز عبور باید عددی باشد";
                        return;
                    }

                    // The number is zero-padded to eight digits: "0042" parses to 42 and is sent
                    // as "00000042".
                    var result = stPwCommnication.setPassword(i.ToString("00000000"));
                    UcMessageBox1.Text += "<br>" + stPwCommnication.say_result(result);
                }
                catch
                {
                    UcMessageBox2.Text = "خطا در یافتن کامپیوتر";
                }
            }
        }
    }
}
