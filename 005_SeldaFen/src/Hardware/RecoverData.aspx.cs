/*
 * Reads stored in/out records from the devices ticked in a grid and saves them as DataFile rows,
 * logging progress into txtInformation. Page_Load fills the grid once per visit. btnReceive_Click
 * walks the ticked rows, builds a PwCommnication from each channel's stored settings, pulls the
 * records for the chosen date range and hands them to InsertData. InsertData converts each record,
 * using StatusKaran for the status code, and inserts it through the shared stCoreProvider.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using ZalroRio.Web.UI.Controls;
using NewHardWare;
using Common;
using System.IO;

namespace SeldaFen.Hardware
{
    public partial class RecoverData : System.Web.UI.Page
    {
        private CoreProvider stCoreProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request, because rebinding on a postback would reset the
            // chosen dates and the grid's checkbox state.
            if (!IsPostBack)
            {
                Start_Date.SelectedDateTime = DateTime.Now;
                End_Date.SelectedDateTime = DateTime.Now;
                CheckUserAccess1.FormName = "acRecoverIOs";
                // Requires Session UserName; the lowercased name selects the user's channels, and
                // only those with CHANNELTYPE 6 are listed.
                var kk = stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(c => c.CHANNELTYPE == 6).ToList();
                gdvChannel.DataSource = kk;
                gdvChannel.DataBind();
            }
        }

        protected void btnReceive_Click(object sender, EventArgs e)
        {
            if (gdvChannel.Rows.Count > 0)
            {
                PARMFILE stPARMFILE = stCoreProvider.useParmfileDate();
                Conf stConf = stCoreProvider.getconf();
                txtInformation.Visible = true;
                txtInformation.Text = "";
                // Both bounds become Persian date strings, and the copies h1/h2 are what
                // RecoverIos receives.
                string k1 = Start_Date.SelectedDateTime.Value.GetPersianDate(false);
                string k2 = End_Date.SelectedDateTime.Value.GetPersianDate(false);
                string h1 = k1;
                string h2 = k2;
                int i = 0;

                // RecoverIos receives this folder under the page's mapped path, so it is created
                // on first use.
                string Direc = Server.MapPath("") + @"\xLink\Bones\";
                if (!Directory.Exists(Direc))
                {
                    Directory.CreateDirectory(Direc);
                }

                foreach (GridViewRow GridViewRow in gdvChannel.Rows)
                {
                    if (GridViewRow.RowType == DataControlRowType.DataRow)
                    {
                        // The column layout is fixed: the checkbox must be the second control in
                        // the fourth cell, and the channel number must be the text of the first
                        // cell.
                        CheckBox chk = (CheckBox)GridViewRow.Cells[3].Controls[1];
                        ushort records = 0;
                        // Each row gets a fresh 10000-slot buffer; RecoverIos takes it and records
                        // by ref, and only the first records entries are read afterwards.
                        xLink.NetTypes.IN_OUT_RECORD_TYPE[] recs = new xLink.NetTypes.IN_OUT_RECORD_TYPE[10000];
                        if (chk.Checked)
                        {
                            i++;

                            CHANNEL stCHANNEL = stCoreProvider.CHANNEL_GetOneRow(short.Parse(GridViewRow.Cells[0].Text));
                            // ECHO's numeric value picks the clock type, and the same number is
                            // passed again to RecoverIos as an int.
                            NewHardWare.ClockTypes clockType = (NewHardWare.ClockTypes)Enum.Parse(typeof(NewHardWare.ClockTypes), stCHANNEL.ECHO.Value.ToString());
                            ushort maxBlockLen = (ushort)stConf.blklen.Value;
                            byte maxRetry = stPARMFILE.MaxRetry;
                            int speed = 115200;
                            // SPEED 2 selects 19200; 1 or any other value keeps the 115200
                            // default.
                            if (stCHANNEL.SPEED == 1)
                            {
                                speed = 115200;
                            }
                            else if (stCHANNEL.SPEED == 2)
                            {
                                speed = 19200;
                            }
                            bool notResetMemory = stPARMFILE.NotDeleteMem ?? false;
                            PwCommnication stPwCommnication = new PwCommnication(clockType, maxBlockLen, maxRetry, speed, notResetMemory, stCHANNEL.IPEthernet, stCHANNEL.UDPPortNo, (ushort)stCHANNEL.DEVICENUM);

                            short result = 0;
                            txtInformation.Text += string.Format("{0} باز یافت اطلاعات از دستگاه شماره {1} ", "\r\n", stPwCommnication.DeviceNumber.ToString());

                            try
                            {
                                result = 0;
                                // Any exception from the transfer or from InsertData, including a
                                // record that fails to convert, lands in the catch, which reports
                                // code 1001 through say_result.
                                result = stPwCommnication.RecoverIos(Direc, h1, h2, ref records, ref recs, (ushort)stCHANNEL.GateID, (int)stCHANNEL.ECHO.Value);
                                InsertData(records, recs, (short)stPwCommnication.DeviceNumber, stPARMFILE.PersNotSave);
                            }
                            catch
                            {
                                result = 1001;
                            }
                            txtInformation.Text += stPwCommnication.say_result(result);
                        }
                    }
                }
                // When no row was ticked, the log is hidden and a message box text is shown
                // instead.
                if (i == 0)
                {
                    UcMessageBox1.Text = "لطفا ابتدا یک دستگاه انتخاب کنید";
                    txtInformation.Visible = false;
                    return;
                }
            }
            else
                UcMessageBox1.Text = "اطلاعاتی یافت نشد";

        }

        
        private void InsertFile(ushort records, xLink.NetTypes.IN_OUT_RECORD_TYPE[] recs, short p, bool p_4)
        {
            TextWriter tw = new StreamWriter("C:\\Hello.txt");
            tw.WriteLine("Hello");            
        }

        /// <summary>
        /// Converts records 0 to records-1 into DataFile rows and inserts them one at a time. k2
        /// counts successful inserts and k counts inserts that threw; each total is appended to
        /// txtInformation only when it is non-zero.
        /// </summary>
        private void InsertData(ushort records, xLink.NetTypes.IN_OUT_RECORD_TYPE[] recs, short Clock_No, bool PersNotSave)
        {
            int k = 0;
            int k2 = 0;
            for (int l = 0; l < records; l++)
            {

                DataFile stDataFile = new DataFile();
                stDataFile.Clock_No = Clock_No;
                stDataFile.EMP_NO = recs[l].cardNo;
                stDataFile.MODIFY = false;
                stDataFile.STATUS = StatusKaran(recs[l].ioType);
                // Hour and minute become a four-digit HHmm number: hh=7 and mn=5 give "0705",
                // which is stored as 705.
                stDataFile.TIME_ = short.Parse(recs[l].hh.ToString("00") + recs[l].mn.ToString("00"));
                // Year, month and day are padded to yyyyMMdd before conversion, so month 3 and day
                // 9 become "03" and "09".
                stDataFile.DATE_ = csFunctions.PersianToGregorianDouble(recs[l].xDate.y.ToString("0000") + recs[l].xDate.m.ToString("00") + recs[l].xDate.d.ToString("00"));
                // The conversions above sit outside this try, so a bad record propagates to
                // btnReceive_Click instead of being counted in k.
                try
                {
                    // With PersNotSave set, a card number with no EMPLOYEE row is skipped silently
                    // and counts in neither total.
                    if (PersNotSave == true)
                    {
                        EMPLOYEE stEMPLOYEE = stCoreProvider.EMPLOYEE_GetByID(stDataFile.EMP_NO);
                        if (stEMPLOYEE == null)
                            continue;
                    }
                    stCoreProvider.DataFile_InsertWithException(stDataFile);
                    k2++;
                }
                catch
                {
                    k++;
                }
            }

            if (k2 > 0)
            { txtInformation.Text += string.Format("{0} تعداد رکوردهای درج شده {1} ", "\r\n", k2.ToString()); }
            if (k > 0)
            { txtInformation.Text += string.Format("{0} تعداد رکوردهای تکراری {1} ", "\r\n", k.ToString()); }

        }

        /// <summary>
        /// Maps a record's ioType to the stored STATUS code: 1 and any unlisted value give 0,
        /// ioType 3 gives 20, and 12 gives 32.
        /// </summary>
        private short StatusKaran(byte ioType)
        {
            short result = 0;
            switch (ioType)
            {
                case 1:
                    result = 0;
                    break;
                case 2:
                    result = 17;
                    break;
                case 3:
                    result = 20;
                    break;
                case 4:
                    result = 25;
                    break;
                case 5:
                    result = 26;
                    break;
                case 6:
                    result = 9;
                    break;
                case 7:
                    result = 10;
                    break;
                case 8:
                    result = 11;
                    break;
                case 9:
                    result = 12;
                    break;
                case 10:
                    result = 30;
                    break;

                case 11:
                    result = 31;
                    break;
                case 12:
                    result = 32;
                    break;

                default:
                    result = 0;
                    break;

            }
            return result;
        }


    }


}
