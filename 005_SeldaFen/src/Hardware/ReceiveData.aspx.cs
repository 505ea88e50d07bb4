/*
 * Reads the stored in/out records from each ticked device of CHANNELTYPE 6 and saves them as
 * DataFile rows. btnReceive_Click builds a PwCommnication session per checked channel from the
 * channel row and the shared PARMFILE and Conf settings. It calls getIos to fill a record buffer,
 * then hands the count and buffer to InsertData. InsertData converts each record's time, Persian
 * date and ioType (the last through StatusKaran) and can drop cards with no employee. It then adds
 * inserted and failed counts to txtInformation before the device's result line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace SeldaFen.Hardware
{
    public partial class ReceiveData : Page
    {
        Core.CoreProvider stCoreProvider = new Core.CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acGetIOs";
                // Session["UserName"] must be set, or ToString throws. The list is bound only on
                // first load and comes back from view state on postback.
                List<Core.CHANNEL> dt = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6 && c.CHANNELTYPE.HasValue).ToList();
                gdvChannel.DataSource = dt;
                gdvChannel.DataBind();
            }


        }
        protected void btnReceive_Click(object sender, EventArgs e)
        {
            if (gdvChannel.Rows.Count > 0)
            {
                Core.PARMFILE stPARMFILE = stCoreProvider.useParmfileDate();
                Core.Conf stConf = stCoreProvider.getconf();
                txtInformation.Visible = true;
                txtInformation.Text = "";
                int SelectedDevice = 0;
                // The page's physical folder plus xLink\Bones is created if absent and passed to
                // getIos as its output location.
                string outContain = Server.MapPath("")+ "\\xLink\\Bones\\";
                if (!System.IO.Directory.Exists(outContain))
                {
                    System.IO.Directory.CreateDirectory(outContain);
                }
                foreach (GridViewRow rowItem in gdvChannel.Rows)
                {
                    if (rowItem.RowType == DataControlRowType.DataRow)
                    {
                        // The same layout rule applies: the checkbox is control index 1 of the
                        // fourth cell, and the first cell's text is the channel key.
                        CheckBox chbCheck = (CheckBox)rowItem.Cells[3].Controls[1];
                        ushort pRecords = 0;
                        // Each row gets a fresh 10000-entry buffer. getIos reports through
                        // pRecords how many leading entries it filled, and only those are
                        // inserted.
                        xLink.NetTypes.IN_OUT_RECORD_TYPE[] pRecs = new xLink.NetTypes.IN_OUT_RECORD_TYPE[10000];
                        if (chbCheck.Checked)
                        {
                            SelectedDevice++;
                            Core.CHANNEL stCHANNEL = stCoreProvider.CHANNEL_GetOneRow(short.Parse(rowItem.Cells[0].Text));
                            NewHardWare.ClockTypes rType = (NewHardWare.ClockTypes)Enum.Parse(typeof(NewHardWare.ClockTypes), stCHANNEL.ECHO.Value.ToString());
                            ushort pMaxRecs = (ushort)stConf.blklen.Value;
                            byte pMaxRetry = stPARMFILE.MaxRetry;
                            int nBaudRate = 115200;
                            // SPEED 1 gives 115200 and 2 gives 19200; any other value keeps
                            // 115200.
                            if (stCHANNEL.SPEED.Value == 1)
                            {
                                nBaudRate = 115200;
                            }
                            else if (stCHANNEL.SPEED.Value == 2)
                            {
                                nBaudRate = 19200;
                            }
                            bool pNotDeleteRam = stPARMFILE.NotDeleteMem.HasValue ? stPARMFILE.NotDeleteMem.Value : false;
                            String UserID = rowItem.Cells[2].Text;
                            ushort nGateID =  ushort.Parse(rowItem.Cells[0].Text);
                            NewHardWare.PwCommnication stPwCom = new NewHardWare.PwCommnication(rType, pMaxRecs, pMaxRetry, nBaudRate, pNotDeleteRam, stCHANNEL.IPEthernet, stCHANNEL.UDPPortNo,(ushort)stCHANNEL.DEVICENUM);
                            short nResult = 0;
                            txtInformation.Text += string.Format("{0} دریافت اطلاعات از دستگاه شماره {1} ", Environment.NewLine, stPwCom.DeviceNumber.ToString());
                            try
                            {
                                nResult = 0;
                                // If InsertData throws, the result still becomes 1001 even though
                                // getIos returned, and InsertData's count lines are not written.
                                nResult = stPwCom.getIos(outContain, ref pRecords, ref pRecs, (ushort)stCHANNEL.GateID);
                                InsertData(pRecords, pRecs, (short)stPwCom.DeviceNumber, stPARMFILE.PersNotSave,  stCHANNEL.GateID);
                            }
                            catch (Exception)
                            {
                                nResult = 1001;
                            }
                            txtInformation.Text += stPwCom.say_result(nResult);
                        }
                    }
                }

                // With no ticked rows, the cleared text box is hidden and only the prompt shows.
                if (SelectedDevice == 0)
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
        /// Records are inserted one at a time so a failed insert does not stop the rest. Rows
        /// skipped for an unknown employee are counted in neither total.
        /// </summary>
        private void InsertData(ushort records, xLink.NetTypes.IN_OUT_RECORD_TYPE[] recs, short Clock_No, bool PersNotSave, int GateID)
        {
            int ExceptionRecrodNumber = 0;
            int InsertRecrodNumber = 0;
            for (int i = 0; i < records; i++)
            {
                Core.DataFile stDataFile = new Core.DataFile();
                stDataFile.Clock_No = Clock_No;
                stDataFile.EMP_NO = recs[i].cardNo;
                stDataFile.MODIFY = false;
                stDataFile.GateID = GateID;
                stDataFile.STATUS = StatusKaran(recs[i].ioType);
                // Hour and minute are padded to two digits and joined, so 8:05 becomes "0805" and
                // is stored as 805. This and the date are built outside the try, so a bad value
                // ends the whole loop and reaches the caller's catch.
                stDataFile.TIME_ = short.Parse(recs[i].hh.ToString("00") + recs[i].mn.ToString("00"));
                // The Persian date is built as yyyymmdd (year 1402, month 7, day 9 gives
                // "14020709") and passed to csFunctions.PersianToGregorianDouble.
                stDataFile.DATE_ = Common.csFunctions.PersianToGregorianDouble(recs[i].xDate.y.ToString("0000") + recs[i].xDate.m.ToString("00") + recs[i].xDate.d.ToString("00"));
                try
                {
                    // With PersNotSave set, cards without an EMPLOYEE row are skipped, and
                    // continue leaves before InsertRecrodNumber is counted.
                    if (PersNotSave)
                    {
                        Core.EMPLOYEE stEMPLOYEE = stCoreProvider.EMPLOYEE_GetByID(stDataFile.EMP_NO);
                        if (stEMPLOYEE == null)
                            continue;
                    }
                    stCoreProvider.DataFile_InsertWithException(stDataFile);
                    InsertRecrodNumber++;
                }
                catch
                {
                    // Any insert failure is counted here instead of stopping the import.
                    ExceptionRecrodNumber++;
                }
            }
            // Each count line is written only when non-zero, so a device that returned no records
            // adds no count lines.
            if (InsertRecrodNumber > 0)
            {
                txtInformation.Text += string.Format("{0} تعداد رکوردهای درج شده {1} ", Environment.NewLine,InsertRecrodNumber.ToString());
            }
            if (ExceptionRecrodNumber > 0)
            {
                txtInformation.Text += string.Format("{0} تعداد رکوردهای تکراری {1} ", Environment.NewLine, ExceptionRecrodNumber.ToString());
            }

        }

       
        /// <summary>
        /// Maps the device ioType to the stored STATUS code. Values 1 to 12 each have a fixed code
        /// (for example, 6 gives 9). Any other value, including 0, gives 0, the same as 1.
        /// </summary>
        private short StatusKaran(byte ioType)
        {
            short karanStatus = 0;
            switch (ioType)
            {
                case 1: //ورود
                    karanStatus = 0;
                    break;
                case 2:  //خروج ماموریت
                    karanStatus = 17;
                    break;
                case 3: //خروج مرخصی روزانه
                    karanStatus = 20;
                    break;
                case 4: //خروج مرخصی استعلاجی
                    karanStatus = 25;
                    break;
                case 5:  //خروج مرخصی مراسم عمومی
                    karanStatus = 26;
                    break;
                case 6: //خروج کاری
                    karanStatus = 9;
                    break;
                case 7:  //خروج شخصی
                    karanStatus = 10;
                    break;
                case 8:  //خروج وظیفه  (خروج اداری)
                    karanStatus = 11;
                    break;
                case 9:  //خروج نهار
                    karanStatus = 12;
                    break;
                case 10: //خروج مرخصی زایمان
                    karanStatus = 30;
                    break;
                case 11: //ورود ماموریت 
                    karanStatus = 31;
                    break;
                case 12: //ورود کاری به اداره 
                    karanStatus = 32;
                    break;
                default:
                    karanStatus = 0;
                    break;
            }
            return karanStatus;
        }

        
    }
}
