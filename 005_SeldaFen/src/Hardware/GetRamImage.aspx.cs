/*
 * Lists the current user's channels whose CHANNELTYPE is 6. For each one ticked in the grid, it
 * opens a PwCommnication session and asks the device for its memory image, which is saved under
 * xLink/Dump with a download link added for it. The channel row, the shared PARMFILE retry and
 * delete settings and the Conf block length together configure each session. Per-device progress
 * and result text is appended to txtInformation. MakeALink keeps every returned file name in
 * btnReceive's attribute collection and rebuilds the whole link table from it on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace SeldaFen.Hardware
{
    public partial class GetRamImage : Page
    {
        Core.CoreProvider stCoreProvider = new Core.CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acGetRam";
                // Session["UserName"] must be set, or ToString throws. The grid is bound only on
                // the first load, and btnReceive_Click relies on its rows coming back from view
                // state on postback.
                List<Core.CHANNEL> dt = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6 && c.CHANNELTYPE.HasValue).ToList();
                gdvChannel.DataSource = dt;
                gdvChannel.DataBind();
            }


        }
        protected void btnReceive_Click(object sender, EventArgs e)
        {
            // An empty grid goes straight to the no-data message without contacting any device.
            if (gdvChannel.Rows.Count > 0)
            {
                txtInformation.Visible = true;
                txtInformation.Text = "";

                Core.PARMFILE objPARMFILE = stCoreProvider.useParmfileDate();
                Core.Conf stConf = stCoreProvider.getconf();

                int SelectedDevice = 0;
                short nResult = 0;
                ushort newRecords = 0;
                string FileName = "";
                // The relative path resolves against this page's folder and is created on first
                // use. MakeALink builds its links with the same relative path.
                string outContain = Server.MapPath("xLink/Dump/");
                if (!System.IO.Directory.Exists(outContain))
                {
                    System.IO.Directory.CreateDirectory(outContain);
                }
                foreach (GridViewRow rowItem in gdvChannel.Rows)
                {
                    if (rowItem.RowType == DataControlRowType.DataRow)
                    {
                        // The tick box is expected as control index 1 of the fourth cell, and the
                        // channel key as the first cell's text. Any other column layout breaks the
                        // cast or the short.Parse.
                        CheckBox chbCheck = (CheckBox)rowItem.Cells[3].Controls[1];
                        if (chbCheck.Checked)
                        {
                            SelectedDevice++;
                            Core.CHANNEL objCHANNEL = stCoreProvider.CHANNEL_GetOneRow(short.Parse(rowItem.Cells[0].Text));
                            NewHardWare.ClockTypes rType = (NewHardWare.ClockTypes)Enum.Parse(typeof(NewHardWare.ClockTypes), objCHANNEL.ECHO.Value.ToString());
                            // Block length and retry count come from the shared configuration
                            // rather than the channel, so every device in one run uses the same
                            // values.
                            ushort pMaxRecs = (ushort)stConf.blklen.Value;
                            byte pMaxRetry = objPARMFILE.MaxRetry;
                            int nBaudRate = 115200;
                            // SPEED 1 gives 115200 and 2 gives 19200. Any other value, such as 0,
                            // keeps the 115200 default.
                            if (objCHANNEL.SPEED.Value == 1)
                            {
                                nBaudRate = 115200;
                            }
                            else if (objCHANNEL.SPEED.Value == 2)
                            {
                                nBaudRate = 19200;
                            }
                            // A null NotDeleteMem counts as false.
                            bool pNotDeleteRam = objPARMFILE.NotDeleteMem.HasValue ? objPARMFILE.NotDeleteMem.Value : false;
                            NewHardWare.PwCommnication pwCom = new NewHardWare.PwCommnication(rType, pMaxRecs, pMaxRetry, nBaudRate, pNotDeleteRam, objCHANNEL.IPEthernet, objCHANNEL.UDPPortNo, (ushort)objCHANNEL.DEVICENUM);
                            txtInformation.Text += string.Format("{0} دریافت تصویر حافظه از دستگاه شماره {1} ", Environment.NewLine, pwCom.DeviceNumber.ToString());

                            try
                            {
                                // These are reset per device so a failure cannot carry over the
                                // previous device's file name or record count.
                                nResult = 0;
                                newRecords = 0;
                                FileName = "";
                                nResult = pwCom.getRam(outContain, ref newRecords, ref FileName,(ushort)objCHANNEL.GateID, objCHANNEL.ECHO.Value);
                                // This runs whenever getRam returns, whatever its result code;
                                // only an exception skips the link.
                                MakeALink(FileName);
                            }
                            catch
                            {
                                // Any exception becomes code 1001, which say_result turns into the
                                // text appended for this device.
                                nResult = 1001;
                            }
                            txtInformation.Text += pwCom.say_result(nResult);

                        }
                    }
                }

                // This is checked after the loop, so with no ticked rows the cleared text box is
                // hidden and only the prompt shows.
                if (SelectedDevice==0)
                {
                    UcMessageBox1.Text = "لطفا ابتدا یک دستگاه انتخاب کنید";
                    txtInformation.Visible = false;
                    return;
                }
            }
            else
            {
                UcMessageBox1.Text = "اطلاعاتی یافت نشد";
            }
        }

       
        /// <summary>
        /// Each file name is stored as a button attribute keyed by the attribute count plus one
        /// ("1", "2", ...). The loop reads keys 1 to Count back, so each call adds one link and
        /// rebuilds the full table. HrefLink is cleared first so earlier links are not doubled.
        /// </summary>
        private void MakeALink(string bonesFN)
        {
            btnReceive.Attributes.Add((btnReceive.Attributes.Count + 1).ToString(),bonesFN);
            HtmlTable ht = new HtmlTable();
            for (int i = 0; i < btnReceive.Attributes.Count; i++)
            {
                string CurrentBondFN = btnReceive.Attributes[(i + 1).ToString()];
                HyperLink myHyperLink = new HyperLink();
                myHyperLink.NavigateUrl = "xLink/Dump/" + CurrentBondFN.ToString();
                myHyperLink.Text = CurrentBondFN.ToString();
                myHyperLink.ID = CurrentBondFN.ToString();
                HtmlTableRow hrBonde = new HtmlTableRow();
                ht.Rows.Add(hrBonde);
                HtmlTableCell htcelBonde = new HtmlTableCell();
                hrBonde.Cells.Add(htcelBonde);
                htcelBonde.Controls.Add(myHyperLink);
            }
            HrefLink.Controls.Clear();
            HrefLink.Controls.Add(ht);

        }
    }
}
