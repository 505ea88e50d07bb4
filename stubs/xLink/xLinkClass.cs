// Stand-in for the vendor's "xLink" time-clock SDK for PW clocks (class xLink.xLinkClass).
// A device stand-in: it never opens a socket. Every device address (pwIP + pwPort + sysNo) has one
// in-process device state, shared by all xLinkClass instances; an address outside 127.0.0.0/8 gets
// no answer. Return codes: 0 ok, 1001 no answer, 1009 nothing to receive.
// A card is punched on a device from outside the process: a line "card yyyy/mm/dd hh:mm [ioType]" (the clock's Persian
// date) in the text file <address>_<port>.txt of the folder $XLINK_PUNCHES (default: run/xlink of the first folder
// above the application that holds run/). The device takes the file's punches when it is next reached and holds them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using xLink.NetTypes;

namespace xLink
{
    /// <summary>
    /// Each device call reaches its device through Find while holding a lock on the shared device
    /// map. Find answers only loopback addresses and creates a device's state on first use. It then
    /// moves the punches in that address's text file into the not-collected list and deletes the
    /// file. The send and clear calls change only the stored state, and the TextBox log arguments
    /// are never written. getIOs hands out as many not-collected records as recs holds, writes them
    /// to a file in path, and keeps them as collected unless clearPW is set; recoverIOs filters all
    /// held records by date, and getImage writes every held record.
    /// </summary>
    public class xLinkClass
    {
        private const short NoAnswer = 1001;
        private const short NothingToReceive = 1009;
        private const int MemoryRecords = 50000;

        private class Device
        {
            public TimeSpan ClockOffset;
            public string Password;
            public ushort[] GroupCodes = new ushort[5];
            public byte IOMode;
            public byte TitleLanguage;
            public TITLE_RECORD_TYPE[] Titles = new TITLE_RECORD_TYPE[0];
            public ALARM_RECORD_TYPE[] Alarms = new ALARM_RECORD_TYPE[0];
            public ACTIVE_RECORD_TYPE[] Actives = new ACTIVE_RECORD_TYPE[0];
            public byte AdvanceMonth, AdvanceDay, DecreaseMonth, DecreaseDay;
            public ushort DayLightMinutes;
            public List<uint> AllowedCards = new List<uint>();
            public bool AllowedCardsAreAllowed;
            public Dictionary<uint, ushort> WithoutFingers = new Dictionary<uint, ushort>();
            public KEY_CARD_TYPE[] KeyCards = new KEY_CARD_TYPE[0];
            public List<IN_OUT_RECORD_TYPE> Collected = new List<IN_OUT_RECORD_TYPE>();
            public List<IN_OUT_RECORD_TYPE> NotCollected = new List<IN_OUT_RECORD_TYPE>();
        }

        private static readonly Dictionary<string, Device> Devices = new Dictionary<string, Device>();
        private static readonly PersianCalendar Persian = new PersianCalendar();

        public void getDLLVersion(ref string version)
        {
            version = "1.0.0";
        }

        public short sendTime(LINK_PARAMS_TYPE cbf)
        {
            return Run(cbf, d => d.ClockOffset = TimeSpan.Zero);
        }

        public short sendPassword(LINK_PARAMS_TYPE cbf, string password)
        {
            return Run(cbf, d => d.Password = password);
        }

        public short sendGroupCodes(LINK_PARAMS_TYPE cbf, ushort[] grpCodes)
        {
            return Run(cbf, d =>
            {
                d.GroupCodes = new ushort[5];
                Array.Copy(grpCodes, d.GroupCodes, Math.Min(grpCodes.Length, 5));
            });
        }

        public short sendAlarms(LINK_PARAMS_TYPE cbf, ALARM_RECORD_TYPE[] alarms)
        {
            return Run(cbf, d => d.Alarms = (ALARM_RECORD_TYPE[])alarms.Clone());
        }

        public short sendActives(LINK_PARAMS_TYPE cbf, ACTIVE_RECORD_TYPE[] actives)
        {
            return Run(cbf, d => d.Actives = (ACTIVE_RECORD_TYPE[])actives.Clone());
        }

        public short sendDayLight(LINK_PARAMS_TYPE cbf, byte advMM, byte advDD, byte decMM, byte decDD, ushort minutes)
        {
            return Run(cbf, d =>
            {
                d.AdvanceMonth = advMM;
                d.AdvanceDay = advDD;
                d.DecreaseMonth = decMM;
                d.DecreaseDay = decDD;
                d.DayLightMinutes = minutes;
            });
        }

        public short sendIOMode(LINK_PARAMS_TYPE cbf, byte ioMode)
        {
            return Run(cbf, d => d.IOMode = ioMode);
        }

        public short sendTitles(LINK_PARAMS_TYPE cbf, byte language, TITLE_RECORD_TYPE[] titles)
        {
            return Run(cbf, d =>
            {
                d.TitleLanguage = language;
                d.Titles = (TITLE_RECORD_TYPE[])titles.Clone();
            });
        }

        public short clearAllowedCards(LINK_PARAMS_TYPE cbf)
        {
            return Run(cbf, d => d.AllowedCards.Clear());
        }

        public short sendAllowedCards(LINK_PARAMS_TYPE cbf, string fileName, bool allowedTypeF, TextBox log)
        {
            return Run(cbf, d =>
            {
                uint[] cards = ReadLines(fileName).Select(uint.Parse).ToArray();
                d.AllowedCards.AddRange(cards.Where(c => !d.AllowedCards.Contains(c)).Distinct().ToList());
                d.AllowedCardsAreAllowed = allowedTypeF;
            });
        }

        public short clearWithoutFingers(LINK_PARAMS_TYPE cbf)
        {
            return Run(cbf, d => d.WithoutFingers.Clear());
        }

        public short sendWithoutFingers(LINK_PARAMS_TYPE cbf, string fileName, TextBox log)
        {
            return Run(cbf, d =>
            {
                List<KeyValuePair<uint, ushort>> cards = ReadLines(fileName)
                    .Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    .Select(p => new KeyValuePair<uint, ushort>(uint.Parse(p[0]), p.Length > 1 ? ushort.Parse(p[1]) : (ushort)0)).ToList();
                foreach (KeyValuePair<uint, ushort> card in cards)
                    d.WithoutFingers[card.Key] = card.Value;
            });
        }

        public short send14xxKeyCards(LINK_PARAMS_TYPE cbf, KEY_CARD_TYPE[] keyCards)
        {
            return Run(cbf, d => d.KeyCards = (KEY_CARD_TYPE[])keyCards.Clone());
        }

        public short testLink(LINK_PARAMS_TYPE cbf, bool beep, ref PW_STATUS_TYPE stat)
        {
            lock (Devices)
            {
                Device d = Find(cbf.pwIP, cbf.pwPort, cbf.sysNo);
                if (d == null)
                    return NoAnswer;
                DateTime now = DateTime.Now + d.ClockOffset;
                int held = d.Collected.Count + d.NotCollected.Count;
                stat.ser = 1000000u + cbf.sysNo;
                stat.ver = new byte[] { 1, 0, 0 };
                stat.biosVer = new byte[] { 1, 0, 0 };
                stat.dateTime = new byte[] { (byte)(Persian.GetYear(now) % 100), (byte)Persian.GetMonth(now), (byte)Persian.GetDayOfMonth(now), (byte)now.DayOfWeek, (byte)now.Hour, (byte)now.Minute, (byte)now.Second };
                stat.grpCodes = (ushort[])d.GroupCodes.Clone();
                stat.memPercent = (byte)(Math.Min(held, MemoryRecords) * 100 / MemoryRecords);
                stat.records = (ushort)Math.Min(held, ushort.MaxValue);
                stat.sysCode = SysCode(cbf.hwType);
                stat.sysId = 10;
                stat.readerActive = 1;
                stat.dateType = 1;
                stat.reader1 = 4;
                return 0;
            }
        }

        public short getIOs(LINK_PARAMS_TYPE cbf, string path, ref ushort records, ref string fileName, TextBox log, ref IN_OUT_RECORD_TYPE[] recs, ushort gate)
        {
            records = 0;
            lock (Devices)
            {
                Device d = Find(cbf.pwIP, cbf.pwPort, cbf.sysNo);
                if (d == null)
                    return NoAnswer;
                if (d.NotCollected.Count == 0)
                    return NothingToReceive;
                List<IN_OUT_RECORD_TYPE> got = d.NotCollected.Take(Math.Min(recs.Length, ushort.MaxValue)).ToList();
                fileName = WriteRecords(path, "IO", cbf.sysNo, got, gate);
                got.CopyTo(recs);
                records = (ushort)got.Count;
                d.NotCollected.RemoveRange(0, got.Count);
                if (!cbf.clearPW)
                    d.Collected.AddRange(got);
                return 0;
            }
        }

        public short recoverIOs(LINK_PARAMS_TYPE cbf, string path, DATE_TYPE fromDate, DATE_TYPE toDate, ref ushort records, ref string fileName, TextBox log, ref IN_OUT_RECORD_TYPE[] recs, ushort gate)
        {
            records = 0;
            lock (Devices)
            {
                Device d = Find(cbf.pwIP, cbf.pwPort, cbf.sysNo);
                if (d == null)
                    return NoAnswer;
                int from = DayNumber(fromDate), to = DayNumber(toDate);
                List<IN_OUT_RECORD_TYPE> got = d.Collected.Concat(d.NotCollected)
                    .Where(r => DayNumber(r.xDate) >= from && DayNumber(r.xDate) <= to)
                    .Take(Math.Min(recs.Length, ushort.MaxValue)).ToList();
                if (got.Count == 0)
                    return NothingToReceive;
                fileName = WriteRecords(path, "RC", cbf.sysNo, got, gate);
                got.CopyTo(recs);
                records = (ushort)got.Count;
                return 0;
            }
        }

        public short getImage(LINK_PARAMS_TYPE cbf, string path, ref ushort records, ref string fileName, TextBox log, ushort gate)
        {
            records = 0;
            lock (Devices)
            {
                Device d = Find(cbf.pwIP, cbf.pwPort, cbf.sysNo);
                if (d == null)
                    return NoAnswer;
                List<IN_OUT_RECORD_TYPE> all = d.Collected.Concat(d.NotCollected).ToList();
                fileName = WriteRecords(path, "IMG", cbf.sysNo, all, gate);
                records = (ushort)Math.Min(all.Count, ushort.MaxValue);
                return 0;
            }
        }

        private static short Run(LINK_PARAMS_TYPE cbf, Action<Device> action)
        {
            lock (Devices)
            {
                Device d = Find(cbf.pwIP, cbf.pwPort, cbf.sysNo);
                if (d == null)
                    return NoAnswer;
                action(d);
                return 0;
            }
        }

        private static Device Find(string pwIP, int pwPort, ushort sysNo)
        {
            IPAddress ip;
            if (pwIP == null || !IPAddress.TryParse(pwIP.Trim(), out ip) || ip.AddressFamily != AddressFamily.InterNetwork || ip.GetAddressBytes()[0] != 127)
                return null;
            string key = ip + ":" + pwPort + "/" + sysNo;
            Device d;
            if (!Devices.TryGetValue(key, out d))
            {
                d = new Device();
                Devices.Add(key, d);
            }
            string file = Path.Combine(PunchFolder, ip + "_" + pwPort + ".txt");
            if (File.Exists(file))
            {
                foreach (string[] p in ReadLines(file).Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)))
                {
                    IN_OUT_RECORD_TYPE rec = new IN_OUT_RECORD_TYPE();
                    string[] date = p[1].Split('/'), time = p[2].Split(':');
                    rec.cardNo = uint.Parse(p[0]);
                    rec.xDate.y = short.Parse(date[0]);
                    rec.xDate.m = byte.Parse(date[1]);
                    rec.xDate.d = byte.Parse(date[2]);
                    rec.hh = byte.Parse(time[0]);
                    rec.mn = byte.Parse(time[1]);
                    rec.ioType = p.Length > 3 ? byte.Parse(p[3]) : (byte)0;
                    d.NotCollected.Add(rec);
                }
                File.Delete(file);
            }
            return d;
        }

        private static readonly string PunchFolder = FindPunchFolder();

        private static string FindPunchFolder()
        {
            string folder = Environment.GetEnvironmentVariable("XLINK_PUNCHES");
            if (!string.IsNullOrEmpty(folder))
                return folder;
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir.Parent != null && !Directory.Exists(Path.Combine(dir.FullName, "run")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "run", "xlink");
        }

        private static ushort SysCode(byte hwType)
        {
            switch (hwType)
            {
                case 1:
                    return 1100;
                case 2:
                    return 1200;
                case 3:
                    return 1400;
                case 5:
                    return 1500;
                default:
                    return 1410;
            }
        }

        private static int DayNumber(DATE_TYPE date)
        {
            return date.y * 10000 + date.m * 100 + date.d;
        }

        private static IEnumerable<string> ReadLines(string fileName)
        {
            return File.ReadAllLines(fileName).Select(l => l.Trim()).Where(l => l.Length > 0);
        }

        private static string WriteRecords(string path, string prefix, ushort sysNo, List<IN_OUT_RECORD_TYPE> recs, ushort gate)
        {
            string name = prefix + sysNo.ToString("000", CultureInfo.InvariantCulture) + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture) + ".TXT";
            StringBuilder text = new StringBuilder();
            foreach (IN_OUT_RECORD_TYPE r in recs)
            {
                text.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0:0000000000} {1:0000}/{2:00}/{3:00} {4:00}:{5:00} {6:00} {7}", r.cardNo, r.xDate.y, r.xDate.m, r.xDate.d, r.hh, r.mn, r.ioType, gate));
            }
            File.WriteAllText(Path.Combine(path, name), text.ToString());
            return name;
        }
    }
}
