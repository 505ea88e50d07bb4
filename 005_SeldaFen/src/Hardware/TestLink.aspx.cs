/*
 * Runs a link test against a chosen device and shows the status it reports. Page_Load and
 * gdvChannel_PageIndexChanging bind the user's type-6 channels, and selecting a row sends its key
 * to Testlink. Testlink builds a PwCommnication from the channel, parameter file and
 * configuration, and calls textLink. On a zero result it formats the PW_STATUS_TYPE fields into
 * the result labels. The result code, or 1001 after an exception inside the try, is turned into
 * text by say_result.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using NewHardWare;
using xLink.NetTypes;

namespace SeldaFen.Hardware
{
    public partial class TestLink : System.Web.UI.Page
    {
        CoreProvider stCoreProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acLinkTest";
                var kk = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6).ToList();
                gdvChannel.DataSource = kk;
                gdvChannel.DataBind();
                UcMessageBox1.Text = "";
                // The result table stays hidden until a test succeeds.
                tblResult.Visible = false;
            }
        }

        protected void gdvChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            UcMessageBox1.Text = "";
            Testlink(short.Parse(gdvChannel.SelectedDataKey.Value.ToString()));
        }

        private void Testlink(short DEVICENUM)
        {

            // The table is hidden first so that a failed test does not leave an earlier device's
            // table showing.
            tblResult.Visible = false;
            PARMFILE stPARMFILE = stCoreProvider.useParmfileDate();
            Conf stConf = stCoreProvider.getconf();
            CHANNEL stCHANNEL = stCoreProvider.CHANNEL_GetOneRow(DEVICENUM);
            if (stCHANNEL != null)
            {
                short result = 0;
                
                UcMessageBox1.Text = "تست ارتباط با دستگاه " + stCHANNEL.DEVICENUM.ToString();
                ClockTypes clockType = (ClockTypes)Enum.Parse(typeof(ClockTypes), stCHANNEL.ECHO.ToString());
                ushort maxBlockLen = (ushort)stConf.blklen.Value;
                byte maxRetry = stPARMFILE.MaxRetry;
                int speed = 115200;
                // SPEED is compared as a nullable, so a null value matches neither branch and
                // keeps 115200.
                if (stCHANNEL.SPEED == 1)
                    speed = 115200;
                else if (stCHANNEL.SPEED == 2)
                    speed = 19200;
                bool notResetMemory = stPARMFILE.NotDeleteMem ?? false;
            
                PwCommnication stPwCommnication = new PwCommnication(clockType, maxBlockLen, maxRetry, speed, notResetMemory, stCHANNEL.IPEthernet,stCHANNEL.UDPPortNo,(ushort)stCHANNEL.DEVICENUM);

                PW_STATUS_TYPE pw_Status = new PW_STATUS_TYPE();
                // All fields start empty so that, when textLink returns non-zero, the labels below
                // are cleared instead of keeping old values.
                string p1 = "";
                string p2 = "";
                string p3 = "";
                string p4 = "";
                string p5 = "";
                string p6 = "";
                string p7 = "";
                string p8 = "";
                string p9 = "";
                string p10 = "";
                string p11 = "";
                string p12 = "";
                string p13 = "";

                try
                {
                    // textLink fills pw_Status through the ref argument, and only a result of 0 is
                    // treated as success.
                    result = stPwCommnication.textLink(true, ref pw_Status);

                    if (result == 0)
                    {
                        tblResult.Visible = true;
                        p1 = pw_Status.ser.ToString();
                        // Joins the three version bytes as first-second third, so {1,2,3} gives
                        // "1-23". The BIOS version below uses the same shape.
                        p2 = pw_Status.ver[0].ToString() + "-" + pw_Status.ver[1].ToString() + pw_Status.ver[2].ToString();
                        // Indices 4 and 5 of dateTime form the time and indices 0 to 2 form the
                        // date, each padded to two digits. For example, 7 and 5 give "07:05".
                        p3 = pw_Status.dateTime[4].ToString("00") + ":" + pw_Status.dateTime[5].ToString("00");
                        p4 = pw_Status.dateTime[0].ToString("00") + "/" + pw_Status.dateTime[1].ToString("00") + "/" + pw_Status.dateTime[2].ToString("00");
                        p5 = pw_Status.memPercent.ToString()+" % ";
                        p6 = pw_Status.records.ToString();
                        p7 = pw_Status.biosVer[0].ToString() + "-" + pw_Status.biosVer[1].ToString() + pw_Status.biosVer[2].ToString();
                        // Five group codes are each padded to three digits and joined with "+", so
                        // 1 and 20 show as "001+020".
                        p8 = pw_Status.grpCodes[0].ToString("000") + "+" + pw_Status.grpCodes[1].ToString("000") + "+" + pw_Status.grpCodes[2].ToString("000") + "+" + pw_Status.grpCodes[3].ToString("000") + "+" + pw_Status.grpCodes[4].ToString("000");
                        p9 = "PW" + pw_Status.sysCode.ToString();
                        // sysId 10 or 3 picks the first label, and every other value picks the
                        // second.
                        p10 = (pw_Status.sysId == 10 || pw_Status.sysId == 3) ? "حضور و غیاب" : "سلف";

                        if (pw_Status.readerActive == 1)
                            p11 = "فعال";
                        else
                            p11 = "غیر فعال";
                        // dateType 0 to 3 maps to a language name, and any other value leaves the
                        // label blank.
                        switch (pw_Status.dateType)
                        {
                            case 0:
                                p13 = "English";
                                break;
                            case 1:
                                p13 = "فارسی";
                                break;
                            case 2:
                                p13 = "عربی";
                                break;
                            case 3:
                                p13 = "Turkish";
                                break;
                            default:
                                p13 = "";
                                break;
                        }

                        // Only the low three bits give the reader type, so 0x0D & 0x07 = 0x05
                        // selects Mifare. The values 0, 6 and 7 leave the label blank.
                        byte b_rd1 = (byte)(pw_Status.reader1 & 0x07);
                        switch (b_rd1)
                        {
                            case 0x01:
                                p12 = "پانچ";
                                break;
                            case 0x02:
                                p12 = "باركد";
                                break;
                            case 0x03:
                                p12 = "مغناطيس";
                                break;
                            case 0x04:
                                p12 = "بدون تماس";
                                break;
                            case 0x05:
                                p12 = "Mifare";
                                break;

                            default:
                                p12 = "";
                                break;
                        }
                    }



                    labBiosVersion.Text = p7;
                    labDate_.Text = p4;
                    labTime_.Text = p3;
                    labDeviceKind.Text = p10;
                    labDeviceSeries.Text = p9;
                    labDeviceVer.Text = p2;
                    labGrpsCode.Text = p8;
                    labLanguage.Text = p13;
                    labReader1.Text = p12;
                    labReaderStatus.Text = p11;
                    labMemoryUsage.Text = p5;
                    labSerialNo.Text = p1;
                    labRecordCount.Text = p6;
                }
                catch
                {
                    // Any exception from the exchange or the formatting is reported as code 1001.
                    result = 1001;
                }

                UcMessageBox2.Text = stPwCommnication.say_result(result);
            }
        }

        protected void gdvChannel_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // A GridView bound through DataSource in code must be rebound after its page index
            // changes, so the channel list is queried again here.
            gdvChannel.PageIndex = e.NewPageIndex;
            var kk = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6).ToList();
            gdvChannel.DataSource = kk;
            gdvChannel.DataBind();
        }
    }
}
