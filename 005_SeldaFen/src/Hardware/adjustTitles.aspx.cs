/*
 * Lets a user pick which I/O titles a device should show and send them to a chosen channel. The
 * first load lists the user's channels of type 6 in a grid and fills a checkbox list of title
 * rows, pre-checked from their active flag. Selecting a grid row reads that channel's
 * communication settings and builds a 16-slot title list from the currently checked boxes. It then
 * sends the list through PwCommnication and shows the reported outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using Core;
using NewHardWare;
using System.Web.UI;
using SeldaFen.UserControls;
namespace SeldaFen.Hardware
{
    public class adjustTitles : System.Web.UI.Page
    {
        protected CheckUserAccess CheckUserAccess1;
        protected CheckBoxList chboxTitleList;
        protected Panel pnlgrvChannel;
        protected GridView gdvChannel;
        protected UcMessageBox UcMessageBox1;
        protected UcMessageBox UcMessageBox2;

        private readonly CoreProvider stCoreProvider = new CoreProvider();

        //------------------- [ onload ] -------------------------------//
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps the user's checkbox changes across
            // postbacks, which SendIOMode reads.
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acDefineTitles";
                List<CardUnionIoTypeMode_VI> demo;
                List<CHANNEL> lstCHANNEL;
                lstCHANNEL = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6).ToList();
                gdvChannel.DataSource = lstCHANNEL;
                gdvChannel.DataBind();
                UcMessageBox1.Text = "";
                demo = stCoreProvider.CardUnionIoTypeMode_VIGetAllRows().Where(c => c.CARD_NO != 1 && c.CARD_NO != 31 && c.CARD_NO != 32).ToList();
                chboxTitleList.DataSource = demo;
                chboxTitleList.DataValueField = "CARD_NO";
                chboxTitleList.DataTextField = "TITLE";
                chboxTitleList.DataBind();
                // Index i matches Items[i] because DataBind creates one item per row of demo, in
                // order.
                for (int i = 0; i < demo.Count; i++)
                {
                    if ((bool)demo[i].Sys_Active)
                    {
                        chboxTitleList.Items[i].Selected = true;
                    }
                }
            }
        }
        //------------------- [ append on click method to select button ] -------------------------------//
        protected void gdvChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            UcMessageBox1.Text = "";
            // The selected row's data key is taken as the device number, so it must parse as an
            // Int16.
            SendIOMode(Int16.Parse(gdvChannel.SelectedDataKey.Value.ToString()));
        }

        private void SendIOMode(Int16 DEVICENUM)
        {
            PARMFILE pa = stCoreProvider.useParmfileDate();
            Conf conf = stCoreProvider.getconf();
            CHANNEL Channelme = stCoreProvider.CHANNEL_GetOneRow(DEVICENUM);
            // For an unknown device nothing is sent and UcMessageBox2 keeps its old text.
            if (Channelme != null)
            {
                short result = 0;
                // Enum.Parse accepts the numeric ECHO value in string form.
                ClockTypes ct = (ClockTypes)Enum.Parse(typeof(ClockTypes), Channelme.ECHO.Value.ToString());
                ushort BufferLen = (ushort)conf.blklen.Value;
                byte MaxRetry = pa.MaxRetry;
                int Speed = 115200;
                // A SPEED of 2 gives 19200; any other value keeps the 115200 default.
                if (Channelme.SPEED.Value == 1)
                {
                    Speed = 115200;
                }
                else if (Channelme.SPEED.Value == 2)
                {
                    Speed = 19200;
                }
                bool DeleteMem = (bool)(pa.NotDeleteMem.HasValue ? pa.NotDeleteMem.Value : false);
                PwCommnication pw = new PwCommnication(ct, BufferLen, MaxRetry, Speed, DeleteMem, Channelme.IPEthernet, Channelme.UDPPortNo, (ushort)Channelme.DEVICENUM);
                UcMessageBox1.Text = "ارسال اطلاعات به دستگاه " + Channelme.DEVICENUM;
                List<string> StIo = new List<string>();
                // Sixteen slots, indices 0 to 15; slot 0 and any slot no checked title maps to
                // stay empty.
                for (int i = 0; i <= 15; i++)
                {
                    StIo.Add("");
                }
                // These fixed titles stay unless a checked item maps to the same slot and
                // overwrites it.
                StIo[1] = "ورود خروج";
                StIo[11] = "شروع کار";
                StIo[12] = "پایان کار";
                StIo[15] = "پیوستگی";
                for (int ix = 0; ix < chboxTitleList.Items.Count; ix++)
                {
                    if (chboxTitleList.Items[ix].Selected)
                    {
                        // For example, a checked item with value 17 goes to slot 2. When several
                        // checked items map to one slot, the later item in list order wins.
                        Byte ByStatusDevice = StatusDevice(Byte.Parse(chboxTitleList.Items[ix].Value));
                        StIo[ByStatusDevice] = chboxTitleList.Items[ix].Text;
                    }
                }
                try
                {
                    result = pw.sendTitle(StIo);
                }
                catch
                {
                    // Any exception from sending is reported as code 1001, which say_result then
                    // turns into the message text.
                    result = 1001;
                }
                UcMessageBox2.Text = pw.say_result(result);
            }
           
        }
        /// <summary>
        /// Maps a title row's card number to its slot in the list sent to the device, for example
        /// 20 to 3 and 30 to 10. Unlisted numbers fall to slot 1, so they replace slot 1's fixed
        /// title.
        /// </summary>
        private Byte StatusDevice(Byte ioType)
        {
            Byte Result = 1;
            switch (ioType)
            {
                case 1: Result = 1; break;
                case 17: Result = 2; break;
                case 20: Result = 3; break;
                case 25: Result = 4; break;
                case 26: Result = 5; break;
                case 9: Result = 6; break;
                case 10: Result = 7; break;
                case 11: Result = 8; break;
                case 12: Result = 9; break;
                case 30: Result = 10; break;
                case 31: Result = 11; break;
                case 32: Result = 12; break;
                default: Result = 1; break;
            }
            return Result;
        }
    }
}
