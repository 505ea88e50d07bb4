using System;
using System.Collections.Generic;
using System.Net.Sockets;
using xLink;
using xLink.NetTypes;
using System.Windows.Forms;

namespace NewHardWare
{
    public class PwCommnication
    {
        /// <summary>
        /// Every device call goes through this instance using the shared cbf parameter block.
        /// </summary>
        private xLinkClass _xDLL;

        public Socket DeviceSocket { get; set; }


        public LINK_PARAMS_TYPE cbf;

        public DATE_TYPE FromDate { get; set; }

        public DATE_TYPE ToDate { get; set; }

        public int ServerPort { get; set; }
        public string ClientIp { get; set; }
        public int PcPrort { get; set; }
        public byte IOINOUT { get; set; }
        public byte IOLEAVE1 { get; set; }

        public ushort PWPORT { get; set; }

        public byte LinkStat { get; set; }

        public short LinkErrorNo { get; set; }
        public byte Speed { get; set; }
        public byte Audio { get; set; }
        public ushort Timeout { get; set; }




        public byte IOPort { get; set; }
        public int IOBaud { get; set; }
        public byte OnceLen { get; set; }


        public byte ChannelType { get; set; }
        public bool ClearData { get; set; }
        public ClockTypes ClockTypes { get; set; }
        public byte MaxRetry { get; set; }
        public ushort Blklen { get; set; }
        public string CurrentDeviceIP { get; set; }
        public int CurrenDevicePort { get; set; }
        public ushort DeviceNumber { get; set; }
        /// <summary>
        /// This constructor does not build cbf, so InitDll must run before any device call.
        /// </summary>
        public PwCommnication()
        {
            _xDLL = new xLinkClass();
        }
        public PwCommnication(ClockTypes clockType, ushort blklen, byte maxRetry, int iOBaud, bool clearData, string currentDeviceIP, short currenDevicePort, ushort deviceNumber):this
            ()
        {

            ClockTypes = clockType;
            Blklen = blklen;
            MaxRetry = maxRetry;
            IOBaud = iOBaud;
            ClearData = clearData;
            CurrentDeviceIP = currentDeviceIP;
            CurrenDevicePort = currenDevicePort;
            DeviceNumber = deviceNumber;
            // Runs last because it reads the properties assigned above.
            InitDll();
        }



        /// <summary>
        /// Builds cbf from the current properties and replaces any earlier cbf. Call it again after
        /// changing a property so cbf picks up the change.
        /// </summary>
        public void InitDll()
        {

            switch (ClockTypes)
            {
                case ClockTypes.Pw1100:
                    ChannelType = 1;
                    break;
                case ClockTypes.Pw1200:
                    ChannelType = 2;
                    break;
                case ClockTypes.Pw1400:
                    ChannelType = 3;
                    break;
                case ClockTypes.Pw1410:
                    ChannelType = 4;
                    break;
                case ClockTypes.Pw1500:
                    ChannelType = 5;
                    break;
                // A value outside the enum, including the default 0, falls back to hardware type
                // 4.
                default:
                    ChannelType = 4;
                    break;
            }
            cbf = new LINK_PARAMS_TYPE();
            cbf.chType = 6;
            cbf.hwType = ChannelType;
            cbf.sysId = 1;
            cbf.comPort = 1;
            cbf.viaF = 0;
            cbf.ioAuto = 1;
            // Some fields are assigned twice below, and the later assignment wins. timeout always
            // ends up 2000 whatever Timeout holds, and pcPort always ends up 8090.
            cbf.maxRetry = (byte)MaxRetry;  //max reTry
            cbf.timeout = Timeout;
            cbf.baudrate = IOBaud;
            cbf.blkLen = Blklen;
            cbf.clearPW = ClearData;   //clear clock
            cbf.pwIP = CurrentDeviceIP; //ip
            cbf.pwPort = CurrenDevicePort;//port clock
            cbf.sysNo = DeviceNumber;   //deviceno
            cbf.viaF = 0;
            cbf.comPort = 1;
            cbf.dateType = 1;
            cbf.ioAuto = 1;
            cbf.saveInStructF = true;
            cbf.timeout = 2000;
            cbf.pcPort = 8090;
        }



        public string GetVersion()
        {
            var s = "";

            // Any exception from the library is turned into a fixed message, so callers always get
            // a string back.
            try
            {
                string s1 = "";
                _xDLL.getDLLVersion(ref s1);
                s = s1;
            }
            catch
            {
                s = "خطا در دریافت نسخه DLL سخت افزار";
            }
            return s;
        }


        public short SetDateTime()
        {
            short rc = 0;

            rc = _xDLL.sendTime(cbf);
            return rc;
        }


        public short setPassword(string password)
        {
            short rc = 0;
            rc = _xDLL.sendPassword(cbf, password);
            return rc;
        }

        public short setnGroups(ushort Grp1, ushort Grp2, ushort Grp3, ushort Grp4, ushort Grp5)
        {
            short rc = 0;
            ushort[] grpC = new ushort[5];
            grpC[0] = Grp1;
            grpC[1] = Grp2;
            grpC[2] = Grp3;
            grpC[3] = Grp4;
            grpC[4] = Grp5;

            rc = _xDLL.sendGroupCodes(cbf,  grpC);

            return rc;
        }


        /// <summary>
        /// With ClearAllAlarm set, the first record is zeroed before sending. alarms must then hold
        /// at least one element, or indexing throws.
        /// </summary>
        public short SendAlarms(bool ClearAllAlarm, ALARM_RECORD_TYPE[] alarms)
        {
            short rc = 0;

            if (ClearAllAlarm == true)
            {
                put_ALARM(ref alarms[0], 0, 0, 0);
            }
            rc = _xDLL.sendAlarms(cbf, alarms);
            return rc;
        }

        private void put_ACTIVE(ref ACTIVE_RECORD_TYPE active, byte dOWk, ushort start, ushort end)
        {
            active.dOWk = dOWk;
            active.start = start;
            active.end = end;
        }
        /// <summary>
        /// With ClearAllActiveTimes set, the first record is zeroed, so actives must be non-empty.
        /// </summary>
        public short sendActives(bool ClearAllActiveTimes, ACTIVE_RECORD_TYPE[] actives)
        {

            short rc = 0;

            if (ClearAllActiveTimes == true)
            {
                put_ACTIVE(ref actives[0], 0, 0, 0);
            }
            
            rc = _xDLL.sendActives(cbf, actives);
            return rc;
        }

        private void put_ALARM(ref ALARM_RECORD_TYPE alarm, byte dOWk, ushort start, ushort len)
        {
            alarm.dOWk = dOWk;
            alarm.start = start;
            alarm.len = len;
        }

        /// <summary>
        /// Codes 0, 1001 and 1009 have fixed messages. Any other code gives a message with the
        /// number appended.
        /// </summary>
        public string say_result(short rc)
        {
            if (rc == 0)
                return "با موفقیت انجام شد";
            if (rc == 1001)
                return "پاسخی دریافت نشد";
            if (rc == 1009)
                return "اطلاعاتی برای دریافت وجود ندارد";

            else
                return "خطای شماره = " + Convert.ToString(rc);
        }



        public short sendDayLight(byte advMM, byte advDD, byte decMM, byte decDD, ushort minutes)
        {
            short rc = 0;
            // This changes the shared cbf, so later calls also see dateType 1.
            cbf.dateType = 1;
            rc = _xDLL.sendDayLight(cbf, advMM, advDD, decMM, decDD, minutes);
            return rc;
        }


        public short sendIOMode(byte IOMode)
        {
            short rc = 0;
            rc = _xDLL.sendIOMode(cbf, IOMode);
            return rc;
        }

        /// <summary>
        /// Names are cut to 16 characters, then padded with spaces to exactly 16, with any odd
        /// space going to the right. A 5-character name gets 5 spaces before it and 6 after. An
        /// empty name becomes 16 spaces. A null name throws.
        /// </summary>
        private void putTitle(ref TITLE_RECORD_TYPE title, byte code, byte flags, string name)
        {
            if (name.Length > 16)
                name = name.Substring(0, 16);
            title.code = code;
            title.flags = flags;
            string _name = name;
            if (name.Length < 16)
            {
                Byte left = (byte)((16 - name.Length) / 2);
                Byte right = (byte)(16 - name.Length - left);
                for (byte i = 0; i < left; i++)
                {
                    _name = " " + _name;
                }
                for (byte i = 0; i < right; i++)
                {
                    _name = _name + " ";
                }
            }
            title.name = _name;
        }
        /// <summary>
        /// _Title must have at least 16 entries, because indexes up to 15 are read. Entries 0, 13
        /// and 14 are never used. Each slot below pairs a list index with its code and a fixed
        /// flags byte.
        /// </summary>
        public short sendTitle(List<string> _Title)
        {
            short rc = 0;
            // Slot order here sets the order in which titles are sent, not the list order.
            TITLE_RECORD_TYPE[] titles = new TITLE_RECORD_TYPE[13];
            //0
            if (_Title[1] != "")
            {
                putTitle(ref titles[0], 1, 19, _Title[1]);
            }
            else
            {
                putTitle(ref titles[0], 1, 19, "");
            }
            //1
            if (_Title[11] != "")
            {
                putTitle(ref titles[1], 11, 17, _Title[11]);
            }
            else
            {
                putTitle(ref titles[1], 11, 17, "");
            }
            //2
            if (_Title[12] != "")
            {
                putTitle(ref titles[2], 12, 16, _Title[12]);
            }
            else
            {
                putTitle(ref titles[2], 12, 16, "");
            }
            //3
            if (_Title[15] != "")
            {
                putTitle(ref titles[3], 15, 17, _Title[15]);
            }
            else
            {
                putTitle(ref titles[3], 15, 17, "");
            }
            //4
            if (_Title[10] != "")
            {
                putTitle(ref titles[4], 10, 17, _Title[10]);
            }
            else
            {
                putTitle(ref titles[4], 10, 17, "");
            }
            //5
            if (_Title[2] != "")
            {
                putTitle(ref titles[5], 2, 23, _Title[2]);
            }
            else
            {
                putTitle(ref titles[5], 2, 23, "");
            }
            //6
            if (_Title[3] != "")
            {
                putTitle(ref titles[6], 3, 23, _Title[3]);
            }
            else
            {
                putTitle(ref titles[6], 3, 23, "");
            }
            //7
            if (_Title[4] != "")
            {
                putTitle(ref titles[7], 4, 23, _Title[4]);
            }
            else
            {
                putTitle(ref titles[7], 4, 23, "");
            }
            //8
            if (_Title[5] != "")
            {
                putTitle(ref titles[8], 5, 23, _Title[5]);
            }
            else
            {
                putTitle(ref titles[8], 5, 23, "");
            }
            //9
            if (_Title[6] != "")
            {
                putTitle(ref titles[9], 6, 27, _Title[6]);
            }
            else
            {
                putTitle(ref titles[9], 6, 27, "");
            }
            //10
            if (_Title[7] != "")
            {
                putTitle(ref titles[10], 7, 27, _Title[7]);
            }
            else
            {
                putTitle(ref titles[10], 7, 27, "");
            }
            //11
            if (_Title[8] != "")
            {
                putTitle(ref titles[11], 8, 27, _Title[8]);
            }
            else
            {
                putTitle(ref titles[11], 8, 27, "");
            }
            //12
            if (_Title[9] != "")
            {
                putTitle(ref titles[12], 9, 27, _Title[9]);
            }
            else
            {
                putTitle(ref titles[12], 9, 27, "");
            }

            // Two passes are needed: the first sizes the array and the second copies. Titles that
            // are empty or only spaces are left out, and the remaining slots keep their order. If
            // every title is blank, an empty array is sent.
            int n = 0;
            foreach (var item in titles)
            {
                if (item.name.Trim() != "")
                {
                    n++;
                }
            }

            TITLE_RECORD_TYPE[] titles1 = new TITLE_RECORD_TYPE[n];
            n = 0;

            foreach (var item in titles)
            {
                if (item.name.Trim() != "")
                {
                    titles1[n] = item;
                    n++;
                }
            }

            rc = _xDLL.sendTitles(cbf, (byte)2, titles1);
            return rc;
        }
        /////////////getIOS//////////////


        public short getIos(string fPath, ref ushort records, ref IN_OUT_RECORD_TYPE[] recs, ushort gateNo)
        {
            records = 0;
            string _FileName = "";
            Int16 rc = 0;
            // These settings stay in the shared cbf after the call returns.
            cbf.dateType = 1;
            cbf.textFormat = 3;
            // A new TextBox serves as the library's output target. Its contents are discarded
            // after the call.
            TextBox text1 = new TextBox();
            rc = _xDLL.getIOs(cbf, fPath, ref records, ref _FileName, text1, ref recs, gateNo);

            return rc;
        }

        public short textLink(bool playBeep, ref PW_STATUS_TYPE stat)
        {
            short rc = 0;
            // The array fields are allocated before the call, so testLink receives buffers of
            // these sizes inside stat.
            stat.dateTime = new byte[7];
            stat.ver = new byte[3];
            stat.biosVer = new byte[3];
            stat.grpCodes = new ushort[5];
            rc = _xDLL.testLink(cbf, playBeep, ref stat);
            return rc;
        }

        public short RecoverIos(string fPath, string SDate, string EDate, ref ushort records, ref IN_OUT_RECORD_TYPE[] recs, ushort gateNo, int EchoNo)
        {
            
            records = 0;
            DATE_TYPE fromDate,toDate;
            string _FileName = "";
            Int16 rc = 0;
            cbf.dateType = 1;
            // Unlike getIos and getRam, which use 3, this uses textFormat 2.
            cbf.textFormat = 2;
            fromDate = new DATE_TYPE();
            // SDate and EDate are read as four year digits, then two month digits, then two day
            // digits. A string shorter than 8 characters throws ArgumentOutOfRangeException, and
            // non-digits throw FormatException.
            fromDate.y = Int16.Parse(SDate.Substring(0, 4));
            fromDate.m = Byte.Parse(SDate.Substring(4, 2));
            fromDate.d = Byte.Parse(SDate.Substring(6, 2));
            toDate = new DATE_TYPE();
            toDate.y = Int16.Parse(EDate.Substring(0, 4));
            toDate.m = Byte.Parse(EDate.Substring(4, 2));
            toDate.d = Byte.Parse(EDate.Substring(6, 2));
            TextBox text1 = new TextBox();
            rc = _xDLL.recoverIOs(cbf, fPath, fromDate, toDate, ref records, ref _FileName, text1, ref recs, gateNo);
            return rc;
        }

        public short getRam(string fPath, ref ushort records, ref string bonesFN, ushort gateNo, Int16 echoNo)
        {
            records = 0;
            Int16 rc = 0;
            cbf.dateType = 1;
            cbf.textFormat = 3;
            TextBox text1 = new TextBox();
            rc = _xDLL.getImage(cbf, fPath, ref records, ref bonesFN, text1, gateNo);
            return rc;
        }

        //*************Cards**************//


        public short DeleteAllowedCards()
        {
            short rc = 0;
            rc = _xDLL.clearAllowedCards(cbf);
            return rc;

        }
        public short SendAllowedTxt(bool allowedTypeF, string FullPath)
        {
            short rc = 0;
            string FN = FullPath;
            TextBox output = new TextBox();
            rc = _xDLL.sendAllowedCards(cbf, FN, allowedTypeF, output);
            return rc;
        }


        public short DeleteWithoutFingers()
        {
            short rc = 0;
            rc = _xDLL.clearWithoutFingers(cbf);
            return rc;
        }
        public short SendWoFng(string FullPath)
        {
            short rc = 0;
            string FN = FullPath;
            TextBox output = new TextBox();
            rc = _xDLL.sendWithoutFingers(cbf, FN, output);
            return rc;

        }
        private void fill_key_card(ref KEY_CARD_TYPE k, UInt32 card, byte flags)
        {
            k.card = card;
            k.flags = flags;
        }
        public short sendKeyCards(System.Collections.Generic.List<byte> _flags, System.Collections.Generic.List<UInt32> card)
        {
            short rc = 0;

            // Only entries 0 through 18 are filled, so both lists need at least 19 items. Entries
            // 19 and 20 keep their default values.
            KEY_CARD_TYPE[] kCard = new KEY_CARD_TYPE[21];
                    for (byte n = 0; n <= 18; n++)
                   {
                       fill_key_card(ref kCard[n], card[n], _flags[n]);
                   }
            rc = _xDLL.send14xxKeyCards(cbf, kCard);

            return rc;
        }
    }
}
