/*
 * Web page for viewing and editing the per-key settings of a clock device's keypad and sending
 * them to the device. The settings are stored as KEYBOARD rows keyed by device number and key
 * number. Page_Load fills the grid from the top channel on first load, or from a device chosen
 * through the search popup when IsSearch is "1". Choosing a grid row calls ShowData, which fills
 * the edit controls and keeps the device and key in Session for Cancel. Save updates one row, or
 * creates keys 0 to 18 for a device that has no rows. Send reads the grid's rendered cells, packs
 * three flags per key into a byte, and passes these with the card numbers to PwCommnication.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using NewHardWare;
using SeldaFen.UserControls;
namespace SeldaFen.Hardware
{
    public class adjustKeyCards : System.Web.UI.Page
    {
        protected CheckUserAccess CheckUserAccess1;
        /// <summary>
        /// Page_Load treats IsSearch "1" as a request to load the device number held in hdCode,
        /// then sets it back to "0" so later postbacks do not reload the grid and overwrite edits.
        /// </summary>
        protected HiddenField hdCode;
        protected HiddenField IsSearch;
        protected Label lblDeviceNo;
        protected TextBox txtDeviceNo;
        protected Button btnSearch;
        protected Panel pnlgrvKeyboard;
        protected GridView gdvKeyboard;
        protected Label lblKeyNo;
        protected TextBox txtKeyNo;
        protected Label lbltitleKeyNo;
        protected Label lblCardNo;
        protected TextBox txtCardNo;
        protected Label lblKeyAct;
        protected DropDownList drplKeyAct;
        protected Label lblKeyPsw;
        protected DropDownList drplKeyPsw;
        protected Label lblCardPsw;
        protected DropDownList drplCardPsw;
        protected UcMessageBox UcMessageBox1;
        protected Button btnSave;
        protected Button btnCancel;
        protected Button btnSend;

        /// <summary>
        /// Single data-access object for this page instance; every handler goes through it for
        /// channel, keyboard, parameter and config lookups.
        /// </summary>
        private readonly CoreProvider stCoreProvider = new CoreProvider();

        //------------------- OnLoad ---------------------------//
        protected void Page_Load(object sender, EventArgs e)
        {
            // This check runs on every request, postbacks included, and before the first-load
            // block; Int16.Parse throws if hdCode holds no number.
            if (IsSearch.Value == "1")
            {
                txtDeviceNo.Text = hdCode.Value;
                var channelVi = stCoreProvider.CHANNEL_GetOneRow(Int16.Parse(txtDeviceNo.Text));
                // The channel's DEVICENUM, not the typed text, selects the keyboard rows; with no
                // channel the grid is bound to an empty list, so it clears.
                List<KEYBOARD> lstKeyboard = channelVi != null ? stCoreProvider.KEYBOARD_GetAllRowsByDeviceNo(channelVi.DEVICENUM).ToList() : new List<KEYBOARD>();
                gdvKeyboard.DataSource = lstKeyboard;
                gdvKeyboard.DataBind();
                // With rows, the first key is shown and ShowData locks the device and key boxes;
                // with none, the boxes stay editable so a new device can be typed and saved.
                if (channelVi != null && lstKeyboard.Count > 0)
                {
                    ShowData(lstKeyboard[0].DeviceNo, lstKeyboard[0].KeyNo);
                    txtDeviceNo.Text = channelVi.DEVICENUM.ToString();
                }
                else
                {
                    txtDeviceNo.Enabled = true;
                    txtKeyNo.Enabled = true;
                }
                UcMessageBox1.Text = "";
                IsSearch.Value = "0";
            }

            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acOperEdit";
                // The search button opens searchDevices.aspx as a 600 by 450 popup through the
                // client ShowForm function, and a false return from it cancels the postback.
                btnSearch.Attributes.Add("Onclick", string.Format("return ShowForm('{0}',{1},{2});", "searchDevices.aspx", 600, 450));
                // On first load no device has been chosen yet, so the top channel is shown by
                // default.
                var channelVi = stCoreProvider.CHANNEL_GetTopOne();
                List<KEYBOARD> lstKeyboard = channelVi != null ? stCoreProvider.KEYBOARD_GetAllRowsByDeviceNo(channelVi.DEVICENUM).ToList() : new List<KEYBOARD>();
                gdvKeyboard.DataSource = lstKeyboard;
                gdvKeyboard.DataBind();
                if (channelVi != null && lstKeyboard.Count > 0)
                {
                    ShowData(lstKeyboard[0].DeviceNo, lstKeyboard[0].KeyNo);
                    txtDeviceNo.Text = channelVi.DEVICENUM.ToString();
                }
                else
                {
                    txtDeviceNo.Enabled = true;
                    txtKeyNo.Enabled = true;
                }
                UcMessageBox1.Text = "";
            }
        }
        //------------------- End OnLoad ---------------------------//

        //------------------- [ متد نمایش دیتا]----------------------//
        private void ShowData(short DeviceNo, short KeyNo)
        {
            // The two key boxes are locked even when no row is found, and the fields then keep
            // their previous values.
            KEYBOARD vi = stCoreProvider.KEYBOARD_GetAllRowsByDeviceNoAndKeyNo(DeviceNo, KeyNo);
            txtDeviceNo.Enabled = false;
            txtKeyNo.Enabled = false;
            if (vi != null)
            {
                txtDeviceNo.Text = vi.DeviceNo.ToString();
                // Requires CardNo, KeyPsw, KeyAct and CardPsw to hold values, and each flag must
                // match an item in its drop-down list.
                txtCardNo.Text = vi.CardNo.Value.ToString();
                txtKeyNo.Text = vi.KeyNo.ToString();
                drplKeyPsw.SelectedValue = vi.KeyPsw.Value.ToString();
                drplKeyAct.SelectedValue = vi.KeyAct.Value.ToString();
                drplCardPsw.SelectedValue = vi.CardPsw.Value.ToString();
                lbltitleKeyNo.Text = ShowOprationKey(vi.KeyNo.ToString());
                // Kept so Cancel can redisplay the stored values of this key.
                Session["DEVICENUM"] = vi.DeviceNo;
                Session["KeyNo"] = vi.KeyNo;
            }
        }
        //------------------- [Cancel]-------------------------------//
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // Acts only once ShowData or Save has stored both keys; it discards unsaved edits by
            // reloading the row from the database.
            if (Session["DEVICENUM"] != null && Session["KeyNo"] != null)
                ShowData(Int16.Parse(Session["DEVICENUM"].ToString()), (Int16.Parse(Session["KeyNo"].ToString())));
        }
        //------------------- [btnSave]-------------------------//
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Whether the device already has any row decides between updating one key and creating
            // the device's full key set.
            KEYBOARD findRow = stCoreProvider.KEYBOARD_GetAllRowsByDeviceNoTopOne(Int16.Parse(txtDeviceNo.Text));
            KEYBOARD vi = new KEYBOARD();
            vi.DeviceNo = Int16.Parse(txtDeviceNo.Text);
            vi.CardNo = int.Parse(txtCardNo.Text);
            vi.KeyNo = short.Parse(txtKeyNo.Text);
            vi.KeyPsw = char.Parse(drplKeyPsw.SelectedValue);
            vi.KeyAct = char.Parse(drplKeyAct.SelectedValue);
            vi.CardPsw = char.Parse(drplCardPsw.SelectedValue);
            Session["DEVICENUM"] = vi.DeviceNo;
            Session["KeyNo"] = vi.KeyNo;
            if (findRow == null)
            {
                try
                {
                    // A device with no rows gets 19 keys, 0 to 18, the same range ShowOprationKey
                    // labels and btnSend packs. All flags start at '0', and the drop-down choices
                    // in vi are not written on this path, so ShowData afterwards shows the zeros.
                    for (short i = 0; i <= 18; i++)
                    {
                        KEYBOARD vi2 = new KEYBOARD();
                        vi2.DeviceNo = Int16.Parse(txtDeviceNo.Text);
                        vi2.CardNo = int.Parse(txtCardNo.Text);
                        vi2.KeyNo = i;
                        vi2.KeyPsw = char.Parse("0");
                        vi2.KeyAct = char.Parse("0");
                        vi2.CardPsw = char.Parse("0");
                        Session["DEVICENUM"] = vi2.DeviceNo;
                        Session["KeyNo"] = vi2.KeyNo;
                        stCoreProvider.KEYBOARD_Insert(vi2);
                    }
                }
                catch (Exception)
                {
                    // Any insert failure is reported as a duplicate record and returns before the
                    // grid refresh; rows inserted before the failure remain.
                    UcMessageBox1.Text = "رکورد تکراری";
                    return;
                }
            }
            else
                stCoreProvider.KEYBOARD_Update(vi);
            // Rebinding from the database lets the grid, and so btnSend, see the saved values.
            List<KEYBOARD> lstKeyboard = stCoreProvider.KEYBOARD_GetAllRowsByDeviceNo(Int16.Parse(txtDeviceNo.Text)).ToList();
            gdvKeyboard.DataSource = lstKeyboard;
            gdvKeyboard.DataBind();
            ShowData(vi.DeviceNo, vi.KeyNo);
            UcMessageBox1.Text = "ذخیره شد";
        }
        //------------------- [ متدش 2]-------------------------//
        protected string ShowActiveOrInActive(string _ActiveMode)
        {
            try
            {
                // Gives the inactive label only for exactly "0" and the active label for anything
                // else, null included; setcardByte compares against the same inactive text.
                if (_ActiveMode == "0")
                {
                    return "غیر فعال";
                }
                return "فعال";
            }
            catch
            {
                return "error";
            }
        }
        protected string ShowOprationKey(string _OprationKey)
        {
            string ok = "";
            // Int16.Parse throws on non-numeric text; numbers outside 0 to 18 match no case and
            // yield an empty label.
            switch (Int16.Parse(_OprationKey))
            {
                case 0: ok = "0: ورود خروج دستی"; break;
                case 1: ok = "1: ورود"; break;
                case 2: ok = "2: خروج"; break;
                case 3: ok = "3: تاخیر سرویس"; break;
                case 4: ok = "4: ماموریت"; break;
                case 5: ok = "5: مرخصی"; break;
                case 6: ok = "6: گزارش"; break;
                case 7: ok = "7: راهنما"; break;
                case 8: ok = "8: پیوستگی"; break;
                case 9: ok = "9: نمایش ورود خروج"; break;
                case 10: ok = "F1"; break;
                case 11: ok = "F2"; break;
                case 12: ok = "F3"; break;
                case 13: ok = "F4"; break;
                case 14: ok = "برنامه ریزی"; break;
                case 15: ok = "کلید بالا"; break;
                case 16: ok = "کلید پایین"; break;
                case 17: ok = "کلید انصراف"; break;
                case 18: ok = "کلید تایید"; break;
            }
            return ok;
        }

        protected void gdvKeyboard_SelectedIndexChanged(object sender, EventArgs e)
        {
            UcMessageBox1.Text = "";
            ShowData(Int16.Parse(gdvKeyboard.SelectedDataKey.Values[0].ToString()), Int16.Parse(gdvKeyboard.SelectedDataKey.Values[1].ToString()));
        }

        protected void btnSend_Click(object sender, EventArgs e)
        {
            // Sends the key table as the grid currently shows it, not as stored, to the device
            // reached through the channel's IP address and UDP port.
            PARMFILE pa = stCoreProvider.useParmfileDate();
            Conf myConf = stCoreProvider.getconf();
            CHANNEL Channelme = stCoreProvider.CHANNEL_GetOneRow(Int16.Parse(txtDeviceNo.Text));
            if (Channelme == null)
            {
                UcMessageBox1.Text = "اطلاعاتی وجود ندارد";
                return;
            }
            short result = 0;
            List<Byte> keyActive = new List<Byte>();
            List<UInt32> ReadCards = new List<uint>();
            string KeyAct = "";
            string KeyPsw = "";
            string CardPsw = "";
            // Both lists are pre-filled with 19 zeros so each key number 0 to 18 has a slot. Keys
            // missing from the grid go out as 0, and a grid key number above 18 makes the index
            // assignment throw.
            for (int i = 0; i <= 18; i++)
            {
                keyActive.Add((Byte)0);
                ReadCards.Add((uint)0);
            }
            foreach (GridViewRow myRow in gdvKeyboard.Rows)
            {
                if (myRow.RowType == DataControlRowType.DataRow)
                {
                    // Cell positions are fixed: 0 is the key number, 2 the card number, 3 the key
                    // password, 4 the key activation and 5 the card password. Each cell's first
                    // control must be a data-bound literal whose text is parsed.
                    int I = Int32.Parse(((myRow.Cells[0].Controls[0] as DataBoundLiteralControl).Text).Trim());//keyNo   
                    KeyPsw = ((myRow.Cells[3].Controls[0] as DataBoundLiteralControl).Text).Trim();//keypsw
                    KeyAct = ((myRow.Cells[4].Controls[0] as DataBoundLiteralControl).Text).Trim();//KeyAct
                    CardPsw = ((myRow.Cells[5].Controls[0] as DataBoundLiteralControl).Text).Trim();//cardpsw
                    // Arguments go in the order key password, key activation, card password, and
                    // setcardByte takes them by position.
                    keyActive[I] = setcardByte(KeyPsw, KeyAct, CardPsw);
                    ReadCards[I] = uint.Parse(((myRow.Cells[2].Controls[0] as DataBoundLiteralControl).Text).Trim());
                }
            }

            // The ECHO value is parsed as a ClockTypes name or number; a value that matches
            // neither throws here, before the try block.
            ClockTypes ct = (ClockTypes)Enum.Parse(typeof(ClockTypes), Channelme.ECHO.Value.ToString());
            ushort BufferLen = (ushort)myConf.blklen.Value;
            byte MaxRetry = pa.MaxRetry;
            int Speed = 115200;
            // SPEED 1 gives 115200 baud, 2 gives 19200, and any other value keeps the 115200
            // default.
            if (Channelme.SPEED.Value == 1)
            {
                Speed = 115200;
            }
            else if (Channelme.SPEED.Value == 2)
            {
                Speed = 19200;
            }

            // A missing NotDeleteMem counts as false.
            bool DeleteMem = (bool)(pa.NotDeleteMem.HasValue ? pa.NotDeleteMem.Value : false);
            PwCommnication pw = new PwCommnication(ct, BufferLen, MaxRetry, Speed, DeleteMem, Channelme.IPEthernet, Channelme.UDPPortNo, (ushort)Channelme.DEVICENUM);
            try
            {
                result = pw.sendKeyCards(keyActive, ReadCards);
            }
            catch
            {
                // Any exception from the send becomes code 1001, which say_result turns into the
                // shown message like any other result code.
                result = 1001;
            }
            UcMessageBox1.Text = pw.say_result(result);
        }

        /// <summary>
        /// Builds a three-bit number from the second, third and first arguments, most significant
        /// bit first. Each bit is 0 only for the exact inactive label and 1 for any other text.
        /// Example: first inactive, second active, third inactive gives "100", which is 4, so the
        /// result is always 0 to 7.
        /// </summary>
        private Byte setcardByte(string KeyAct, string KeyPsw, string CardPsw)
        {
            string strcardByte = "";
            Byte ByteCardNo = 0;
            if (KeyPsw == "غیر فعال")
            {
                strcardByte += "0";
            }
            else
            {
                strcardByte += "1";
            }
            if (CardPsw == "غیر فعال")
            {
                strcardByte += "0";
            }
            else
            {
                strcardByte += "1";
            }
            if (KeyAct == "غیر فعال")
            {
                strcardByte += "0";
            }
            else
            {
                strcardByte += "1";
            }
            ByteCardNo = System.Convert.ToByte(strcardByte, 2);
            return ByteCardNo;
        }
    }
}
