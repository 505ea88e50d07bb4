/*
 * Drives the site's hardware and clock pages end to end: each test opens a page in a Browser as a
 * given user, posts form fields or clicks grid links, then checks the reply HTML and the result.
 * Results are read back from the database through CoreProvider or LINQ, or from the xLink device
 * objects in the site's AppDomain through State and Devices.Field. Setup helpers (Device,
 * Employee, Parm, the constructor) mostly insert rows only when they are missing, so tests can
 * share keys and rerun on the same database. Punch writes card lines to a per-device file before a
 * page reads that device. Post rebuilds the last page's form, so each Browser needs a successful
 * Get or PostBack first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using Core;
using Xunit;
using Xunit.Abstractions;

namespace Site.Tests
{
    /// <summary>
    /// Time clocks through the site. Devices are xLink stand-in devices at 127.0.0.1 (UDP port = device number), kept in
    /// the site's AppDomain; keys 13000-13999 (gates, devices, cards, users hw13*).
    /// </summary>
    [Collection("Site")]
    public class HardwareTests
    {
        /// <summary>
        /// Page text that several tests expect after a device command; compared as a substring of
        /// the body, never translated or parsed.
        /// </summary>
        const string Ok = "با موفقیت انجام شد";
        /// <summary>
        /// Gate is the default gate of every device made by Device and the gate admin is linked to
        /// below; Dev is the device most single-device tests share, so its state accumulates across
        /// tests.
        /// </summary>
        const short Gate = 13000, Dev = 13001;
        private readonly SiteHost site;
        private readonly ITestOutputHelper output;
        /// <summary>
        /// xUnit makes a new class instance per test, so each test has its own provider and the
        /// constructor's checks run before every test.
        /// </summary>
        private readonly CoreProvider core = new CoreProvider();

        /// <summary>
        /// The SiteHost comes from the "Site" collection fixture, so all tests in that collection
        /// share one running site.
        /// </summary>
        public HardwareTests(SiteHost site, ITestOutputHelper output)
        {
            this.site = site;
            this.output = output;
            // Checked before inserting so a rerun against the same database does not add a
            // duplicate key.
            if (core.Gate_GetOneRow(Gate) == null)
                core.Gate_Insert(new Gate { GateID = Gate, Title = "Gate13000" });
            // Admin must be linked to gate 13000, because device lists are filtered by the user's
            // gates; without it admin's grids would not show the test devices.
            if (core.Device_Users_GetOneRow(Gate, "admin") == null)
                core.Device_Users_Insert(new Device_User { DEVICENUM = Gate, USERS_ID = "admin" });
        }

        [Fact]
        public void DefineDevice_AndPickIt()
        {
            // btnNew switches the page to new-record mode, so the fields posted next are saved as
            // an insert.
            var b = Open("/Hardware/DefineDevice.aspx");
            Post(b, "btnNew=x");
            Post(b, "txtDEVICENUM=13010", "txtIPEthernet=127.0.0.1", "txtUDPPortNO=13010", "txtTIMEOUT=3000", "txtINSTALLPLACE=Hall13010",
                "drplGateID=13000", "drplECHO=5", "drplSPEED=2", "btnSave=x");
            var c = core.CHANNEL_GetOneRow(13010);
            // CHANNELTYPE is not posted, yet 6 is expected, so the page sets it itself; the other
            // values trace straight from the posted fields.
            Assert.Equal(new object[] { "127.0.0.1", (short)13010, (short?)3000, "Hall13010", 13000, (short?)5, (short?)2, (short?)6 },
                new object[] { c.IPEthernet, c.UDPPortNo, c.TIMEOUT, c.INSTALLPLACE, c.GateID, c.ECHO, c.SPEED, c.CHANNELTYPE });
            // Row throws when no grid row shows 13010, so this line asserts that the saved device
            // is listed.
            Row(b, "13010");

            var p = Open("/Hardware/searchDevices.aspx");
            // Selecting on the search page is expected to answer with the okClick script for the
            // chosen number.
            Click(p, "13010", "Select");
            Assert.Contains("okClick('13010')", p.Last.Body);
        }

        [Fact]
        public void DefineGate()
        {
            var b = Open("/Hardware/DefineGate.aspx");
            Post(b, "btnNew=x");
            Post(b, "txtGateID=13001", "txtTitle=Gate13001", "btnSave=x");
            Assert.Equal("Gate13001", core.Gate_GetOneRow(13001).Title);
            Assert.Contains("ذخیره شد", b.Last.Body);
        }

        [Fact]
        public void GiveOperatorAGate()
        {
            // hw13op gets no access codes and is only the target; hw13adm holds acDevice_Users and
            // opens the page.
            User("hw13op");
            User("hw13adm", "acDevice_Users");
            if (core.Gate_GetOneRow(13003) == null)
                core.Gate_Insert(new Gate { GateID = 13003, Title = "Gate13003" });
            var b = Open("/Hardware/setAccessUserDeviceGate.aspx", "hw13adm");
            // Posting the user dropdown as __EVENTTARGET fires its change postback, as picking a
            // user in the browser would.
            Post(b, "drplistUsers=hw13op", "__EVENTTARGET=drplistUsers");
            // The gate picker is loaded in the same Browser after the user was chosen, and the
            // save below acts for hw13op.
            Check(b.Get("/Hardware/SelectGate.aspx"));
            Post(b, RowInput(b, "13003", "chkSelect") + "=on", "btnSave=x");
            Assert.NotNull(core.Device_Users_GetOneRow(13003, "hw13op"));
            Check(b.Get("/Hardware/setAccessUserDeviceGate.aspx"));
            // Reloading the assignment page must still offer the script that opens the gate
            // picker.
            Assert.Contains("ShowForm('SelectGate.aspx'", b.Last.Body);
        }

        [Fact]
        public void GeneralCommunicationParameters()
        {
            // The current parameters are kept so the finally block can put them back for the other
            // tests.
            PARMFILE before = core.useParmfileDate();
            short? blklen = core.getconf().blklen;
            try
            {
                var b = Open("/Hardware/GeneralcommunicationParameters.aspx");
                // "chboxPersNotSave" has no value, so Post removes it from the form and the
                // checkbox is sent unchecked.
                Post(b, "chboxNotDeleteMem=on", "chboxPersNotSave", "txtMaxRetry=7", "txtBlklen=250", "btnSave=x");
                PARMFILE p = core.useParmfileDate();
                Assert.Equal(new object[] { true, false, (byte)7, (short?)250 }, new object[] { p.NotDeleteMem, p.PersNotSave, p.MaxRetry, core.getconf().blklen });
            }
            finally
            {
                // NotDeleteMem is nullable and turns into 0 unless true; PersNotSave is a plain
                // bool. blklen and MaxRetry are passed as text, as the page passes them.
                core.PARMFILE_UpdateTowFields((byte)(before.NotDeleteMem == true ? 1 : 0), (byte)(before.PersNotSave ? 1 : 0), blklen.ToString(), before.MaxRetry.ToString());
            }
        }

        [Fact]
        public void TestLink_ShowsTheDeviceStatus()
        {
            // Punches are written after the page opens but before Select, and the labels must
            // reflect them when the device is read.
            Device(13005);
            var b = Open("/Hardware/TestLink.aspx");
            Punch(13005, 13001, new DateTime(2024, 5, 1, 8, 0, 0), 1);
            Punch(13005, 13001, new DateTime(2024, 5, 1, 16, 0, 0), 2);
            Click(b, "13005", "Select");
            Assert.Contains(Ok, b.Last.Body);
            Assert.Equal("1013005", Label(b, "labSerialNo"));
            // Two punches were written above, so the record count label must read 2.
            Assert.Equal("2", Label(b, "labRecordCount"));
            Assert.Equal("PW1410", Label(b, "labDeviceSeries"));
        }

        [Fact]
        public void CollectRecords_SkipsUnknownCards()
        {
            Employee(13001);
            Device(13002);
            // PersNotSave on: punches of cards with no employee row are dropped, so card 13999 is
            // not stored.
            Parm(true);
            var b = Open("/Hardware/ReceiveData.aspx");
            Punch(13002, 13001, new DateTime(2024, 5, 1, 8, 5, 0), 1);
            Punch(13002, 13001, new DateTime(2024, 5, 1, 10, 30, 0), 2);
            Punch(13002, 13999, new DateTime(2024, 5, 1, 8, 6, 0), 1);
            // Four punches; the unknown card is skipped, so the page reports 3 inserted.
            Punch(13002, 13001, new DateTime(2024, 5, 1, 12, 0, 0), 11);
            Post(b, RowInput(b, "13002", "chkSelect") + "=on", "btnReceive=x");
            Assert.Contains("تعداد رکوردهای درج شده 3", b.Last.Body);
            // Records format: date, hhmm time, status, clock, gate. The expected strings show io
            // type 1 stored as status 0, 2 as 17 and 11 as 31; 08:05 becomes 805.
            Assert.Equal(new[] { "2024-05-01 805 0 13002 13000", "2024-05-01 1030 17 13002 13000", "2024-05-01 1200 31 13002 13000" }, Records(13001));
            Assert.Empty(Records(13999));
        }

        [Fact]
        public void RecoverRecordsOfADateRange()
        {
            Employee(13002);
            Device(13003);
            Parm(true);
            var b = Open("/Hardware/RecoverData.aspx");
            Punch(13003, 13002, new DateTime(2024, 6, 1, 8, 0, 0), 1);
            Punch(13003, 13002, new DateTime(2024, 6, 5, 8, 0, 0), 1);
            Punch(13003, 13002, new DateTime(2024, 6, 1, 12, 0, 0), 12);
            // The range 31 May to 2 June 2024 is posted as Persian dates; the 5 June punch falls
            // outside it and is not recovered.
            Post(b, "Start_Date=" + Persian(new DateTime(2024, 5, 31)), "End_Date=" + Persian(new DateTime(2024, 6, 2)), RowInput(b, "13003", "chkSelect") + "=on", "btnReceive=x");
            Assert.Contains("تعداد رکوردهای درج شده 2", b.Last.Body);
            // Recovered rows end in an empty gate column, unlike collected rows, and io type 12
            // becomes status 32.
            Assert.Equal(new[] { "2024-06-01 800 0 13003 ", "2024-06-01 1200 32 13003 " }, Records(13002));
        }

        [Fact]
        public void DumpDeviceMemoryToADownload()
        {
            Device(13004);
            var b = Open("/Hardware/GetRamImage.aspx");
            Punch(13004, 13001, new DateTime(2024, 5, 1, 8, 0, 0), 1);
            Punch(13004, 13002, new DateTime(2024, 5, 1, 9, 15, 0), 2);
            Post(b, RowInput(b, "13004", "chkSelect") + "=on", "btnReceive=x");
            Assert.Contains(Ok, b.Last.Body);
            // The download link's href is taken from the reply; its file name carries IMG13004_.
            string href = Regex.Match(b.Last.Body, "<a[^>]*href=\"([^\"]*IMG13004_[^\"]*)\"").Groups[1].Value;
            // The href is resolved against the page URL, so a relative link also works, and only
            // the path is passed to Get.
            Resp file = b.Get(new Uri(new Uri("http://localhost/Hardware/GetRamImage.aspx"), href).AbsolutePath);
            Assert.Equal(200, file.Status);
            // 1 May 2024 is 1403/02/12 in the Persian calendar; the card is padded to ten digits
            // and the gate is appended.
            Assert.Contains("0000013001 1403/02/12 08:00 01 13000", file.Body);
            Assert.Contains("0000013002 1403/02/12 09:15 02 13000", file.Body);
        }

        [Fact]
        public void SetDeviceDateAndTime()
        {
            Device(Dev);
            var b = Open("/Hardware/SetChannelDateTime.aspx");
            // Before any device is chosen, the page shows today's date in the same yyyy/MM/dd
            // Persian form that Persian builds.
            Assert.Equal(Persian(DateTime.Today), Label(b, "labDate"));
            Click(b, Dev.ToString(), "Select");
            Assert.Contains(Ok, b.Last.Body);
            // After the device's clock is set there is no offset from the site's clock.
            Assert.Equal("00:00:00", State(Dev, "ClockOffset"));
        }

        [Fact]
        public void SetSettingsPassword()
        {
            Device(Dev);
            var b = Open("/Hardware/setSettingPassword.aspx");
            Click(b, Dev.ToString(), "Select", "txtPassword=1234", "txtrePassword=1234");
            Assert.Contains(Ok, b.Last.Body);
            // The device keeps the password left-padded with zeros to eight digits.
            Assert.Equal("00001234", State(Dev, "Password"));
        }

        [Fact]
        public void GroupCodes_SavedAndSent()
        {
            Device(Dev);
            var b = Open("/Hardware/GroupCodes.aspx");
            Post(b, "txtDeviceNo=" + Dev, "txtGrp1=11", "txtGrp2=12", "txtGrp3=13", "txtGrp4=14", "txtGrp5=15", "btnSave=x");
            GROUPS1 g = core.GetGROUPS1ByDeviceNo(Dev);
            Assert.Equal(new short?[] { 11, 12, 13, 14, 15 }, new[] { g.Grp1, g.Grp2, g.Grp3, g.Grp4, g.Grp5 });
            // btnSend is a grid command in the device's row, so Click finds it by argument prefix
            // or control id.
            Click(b, Dev.ToString(), "btnSend");
            Assert.Contains(Ok, b.Last.Body);
            var t = Open("/Hardware/TestLink.aspx");
            Click(t, Dev.ToString(), "Select");
            // Reading the device back through the test-link page shows each group as three digits
            // joined by "+".
            Assert.Equal("011+012+013+014+015", Label(t, "labGrpsCode"));
        }

        [Fact]
        public void PutDeviceInAnIOMode()
        {
            Device(Dev);
            var b = Open("/Hardware/PutInIOMode.aspx");
            // The posted radio value 17 is expected to leave the device's IOMode field as 2.
            Click(b, Dev.ToString(), "Select", "rblIOMode=17");
            Assert.Contains(Ok, b.Last.Body);
            Assert.Equal("2", State(Dev, "IOMode"));
        }

        [Fact]
        public void DaylightSavingDates()
        {
            Device(Dev);
            var b = Open("/Hardware/ChangeDaylight.aspx");
            Click(b, Dev.ToString(), "Select", "txtForward1=1", "txtForward2=2", "txtBackward1=6", "txtBackward2=30");
            Assert.Contains(Ok, b.Last.Body);
            // DayLightMinutes is not posted, yet 60 is expected, so the page supplies it.
            Assert.Equal("1 2 6 30 60", string.Join(" ", new[] { "AdvanceMonth", "AdvanceDay", "DecreaseMonth", "DecreaseDay", "DayLightMinutes" }.Select(f => State(Dev, f))));
        }

        [Fact]
        public void IOTitles()
        {
            Device(Dev);
            var b = Open("/Hardware/adjustTitles.aspx");
            Click(b, Dev.ToString(), "Select");
            Assert.Contains(Ok, b.Last.Body);
            string titles = State(Dev, "Titles");
            Assert.Contains("1,19,   ورود خروج", titles);
            Assert.Contains("2,23,  مرخصی ساعتی", titles);
        }

        [Fact]
        public void FunctionKeysAndKeyCards()
        {
            Device(Dev);
            var b = Open("/Hardware/adjustKeyCards.aspx");
            // hdCode with IsSearch loads the device's key table, as the lookup would.
            Post(b, "hdCode=" + Dev, "IsSearch=1");
            // Key 0 is saved with card 13001; the device state below expects 13001 on keys 0, 1, 2
            // and 4 too.
            Post(b, "txtKeyNo=0", "txtCardNo=13001", "btnSave=x");
            Click(b, "3", "Select");
            Post(b, "txtCardNo=13003", "drplKeyAct=1", "drplCardPsw=1", "btnSave=x");
            KEYBOARD k = core.KEYBOARD_GetAllRowsByDeviceNoAndKeyNo(Dev, 3);
            // KeyAct, KeyPsw and CardPsw are stored as chars, so the expected values are char
            // literals.
            Assert.Equal(new object[] { 13003, '1', '0', '1' }, new object[] { k.CardNo, k.KeyAct, k.KeyPsw, k.CardPsw });
            Post(b, "btnSend=x");
            Assert.Contains(Ok, b.Last.Body);
            // Each key appears in the device state as "card,value", keys in order, separated by
            // spaces.
            Assert.StartsWith("13001,0 13001,0 13001,0 13003,6 13001,0 ", State(Dev, "KeyCards"));
        }

        [Fact]
        public void AllowedCards_SentAndCopied()
        {
            Employee(13003);
            Device(Dev);
            Device(13002);
            // hw13crd has only acAlwdEdit and is linked to gate 13000 so the test devices show up.
            User("hw13crd", "acAlwdEdit");
            if (core.Device_Users_GetOneRow(Gate, "hw13crd") == null)
                core.Device_Users_Insert(new Device_User { DEVICENUM = Gate, USERS_ID = "hw13crd" });
            var b = Open("/Hardware/allowCards.aspx", "hw13crd");
            Post(b, "hdCode=" + Dev, "IsSearch=1", "cmbSections=1");
            // hdCodeS with IsSearchS loads employee 13003 into the left-hand card list.
            Post(b, "hdCodeS=13003", "IsSearchS=1");
            Post(b, RowInput(b, "13003", "chkSelect") + "=on", "imgbtnOneLeft.x");
            Assert.Contains(core.FIDS_VIGetAllRowsByDeviceNo(Dev, "0"), f => f.CARDNO == 13003);
            // Card 13977 sits only on device 13002, so the assertions can tell whether sending or
            // clearing Dev touches another device.
            if (!core.FIDS_VIGetAllRowsByDeviceNo(13002, "0").Any(f => f.CARDNO == 13977))
                core.FID_InsertOne(new FID { DEVICENO = 13002, CARDNO = 13977, Emp_No = 13977, sec_no = 1 });
            Post(b, "btnSendNotAllow=x");
            Assert.Contains(Ok, b.Last.Body);
            Assert.Contains("13003", State(Dev, "AllowedCards").Split(' '));
            Assert.DoesNotContain("13977", State(Dev, "AllowedCards").Split(' '));
            // btnSendNotAllow sends the list with AllowedCardsAreAllowed false.
            Assert.Equal("False", State(Dev, "AllowedCardsAreAllowed"));
            // btnCopy copies Dev's list to the other device, so 13003 must then appear on 13002.
            Post(b, "btnCopy=x");
            Assert.Contains(core.FIDS_VIGetAllRowsByDeviceNo(13002, "0"), f => f.CARDNO == 13003);
            // moving all back empties this device's list in the section, not the other device's
            Post(b, "imgbtnTwoRight.x");
            Assert.Empty(core.FIDS_VIGetAllRowsByDeviceNo(Dev, "1"));
            Assert.Contains(core.FIDS_VIGetAllRowsByDeviceNo(13002, "0"), f => f.CARDNO == 13977);
        }

        [Fact]
        public void CardsWithoutFingerprint()
        {
            Employee(13001);
            Device(Dev);
            var b = Open("/Hardware/CardsWithoutFingerPrint.aspx");
            Post(b, "hdCode=" + Dev, "IsSearch=1");
            Post(b, "hdCodeS=13001", "IsSearchS=1");
            Post(b, RowInput(b, "13001", "chkSelect") + "=on", "imgbtnOneLeft.x");
            // The password given with BtnOk is stored with each card moved into the list.
            Post(b, "txtPassword=4321", "BtnOk=x");
            Assert.Contains(core.WOFNG_VIGetAllRowsByDeviceNo(Dev), w => w.WOFNG_CARD == 13001 && w.WOFNG_PASSWORD == 4321);
            // Device 13002 gets a foreign row that must not be sent to Dev and must survive
            // clearing Dev.
            Device(13002);
            if (!core.WOFNG_VIGetAllRowsByDeviceNo(13002).Any(w => w.WOFNG_CARD == 13977))
                core.WOFNG_InsertOne(new WOFNG { WOFNG_DEVICENO = 13002, WOFNG_CARD = 13977, WOFNG_EMPNo = 13977, WOFNG_PASSWORD = 1234 });
            Post(b, "btnSend=x");
            Assert.Contains(Ok, b.Last.Body);
            // The device state renders each card entry as "[card, password]".
            Assert.Contains("[13001, 4321]", State(Dev, "WithoutFingers"));
            Assert.DoesNotContain("[13977,", State(Dev, "WithoutFingers"));
            // moving all back empties this device's list, not the other device's
            Post(b, "imgbtnTwoRight.x");
            Assert.Empty(core.WOFNG_VIGetAllRowsByDeviceNo(Dev));
            Assert.Contains(core.WOFNG_VIGetAllRowsByDeviceNo(13002), w => w.WOFNG_CARD == 13977);
        }

        [Fact]
        public void ReaderActiveTimes()
        {
            Device(Dev);
            var b = Open("/Hardware/activeTimes.aspx");
            Post(b, "hdCode=" + Dev, "IsSearch=1");
            // Times are posted as hh:mm and saved as minutes from midnight: 08:00 = 480, 16:00 =
            // 960, 09:30 = 570, 17:00 = 1020.
            Post(b, "txtStart1_1=08:00", "txtStop1_1=16:00", "txtStart1_2=09:30", "txtStop1_2=17:00", "btnSave=x");
            // Ordering by DayOfWeek and taking two rows checks the first and second day columns of
            // the page.
            Assert.Equal(new short?[] { 480, 960, 570, 1020 }, core.ACT_GetAllRowsByDeviceNo(Dev).OrderBy(a => a.DayOfWeek).Take(2).SelectMany(a => new[] { a.Start1, a.Stop1 }));
            Post(b, "btnSend=x");
            Assert.Contains(Ok, b.Last.Body);
            // The sent entries are "value,start,stop"; the two posted days land first and sixth,
            // with zeros between.
            Assert.StartsWith("7,480,960 7,0,0 7,0,0 7,0,0 7,0,0 1,570,1020 ", State(Dev, "Actives"));
        }

        [Fact]
        public void BellTimes()
        {
            Device(Dev);
            var b = Open("/Hardware/AZHIRSTIMES.aspx");
            Post(b, "hdCode=" + Dev, "IsSearch=1");
            // Bell times and lengths are in minutes too: 07:30 = 450, 00:10 = 10, 12:00 = 720,
            // 01:05 = 65; suffix _3 is the third day, days[2] below.
            Post(b, "txtAzhTm1_1=07:30", "txtAzhL1_1=00:10", "txtAzhTm1_3=12:00", "txtAzhL1_3=01:05", "btnSave=x");
            var days = core.AZHIR_GetAllRowsByDeviceNo(Dev).OrderBy(a => a.DayOfWeek).ToList();
            Assert.Equal(new int?[] { 450, 10, 720, 65 }, new int?[] { days[0].AzhTm1, days[0].AzhL1, days[2].AzhTm1, days[2].AzhL1 });
            Post(b, "btnSend=x");
            Assert.Contains(Ok, b.Last.Body);
            string alarms = State(Dev, "Alarms");
            Assert.StartsWith("7,450,10 ", alarms);
            Assert.Contains(" 2,720,65 ", alarms);
        }

        [Fact]
        public void CommunicationLogReport()
        {
            // The log row is written straight to the database because these tests make no
            // communication log entries through pages.
            using (var db = SiteHost.Db())
            {
                // Text columns are run through ConvertXorToString, and the report must show them
                // as plain text again.
                db.Log_Comms.InsertOnSubmit(new Log_Comm
                {
                    LogDate = new DateTime(2024, 5, 1), LogTime = 930, DeviceNo = 13001, UserName = "hw13log".ConvertXorToString(), SuccessFul = "OK13".ConvertXorToString(),
                    Description = "link13".ConvertXorToString(), AccessType = "A", DeviceType = "D", ChannelType = "C", FrameLength = "F", Link_Status = "L", LinkErrorNo = "E",
                });
                db.SubmitChanges();
            }
            var b = Open("/ReportsForm/frmClockCom.aspx");
            Post(b, "btnReport=x");
            // LogDate 1 May 2024 appears as 1403/02/12 and LogTime 930 as 09:30 in the report row.
            string row = Row(b, "1403/02/12");
            foreach (string cell in new[] { "09:30", "13001", "hw13log", "OK13", "link13" })
                Assert.Contains(">" + cell + "<", row);
            // Filtering from device 13002 upward must leave out the row for device 13001.
            Assert.DoesNotContain("hw13log", Post(b, "btnReport=x", "txtFromNumber=13002").Body);
        }

        [Theory]
        [InlineData("/Hardware/DefineGate.aspx", "txtGateID=13000", "txtTitle=Other")]
        [InlineData("/Hardware/DefineDevice.aspx", "txtDEVICENUM=13001", "txtIPEthernet=127.0.0.1", "txtUDPPortNO=1", "txtINSTALLPLACE=Other", "drplGateID=13000")]
        public void DefiningAnExistingKeyIsRefused(string url, params string[] fields)
        {
            // Device(Dev) makes sure device 13001 exists, so both cases post a key already in use.
            Device(Dev);
            var b = Open(url);
            Post(b, "btnNew=x");
            Post(b, fields.Concat(new[] { "btnSave=x" }).ToArray());
            Assert.Contains("رکورد تکراری", b.Last.Body);
            // Both checks prove that neither existing record was overwritten, whichever page
            // refused the save.
            Assert.Equal("Gate13000", core.Gate_GetOneRow(Gate).Title);
            Assert.Equal("Hall13001", core.CHANNEL_GetOneRow(Dev).INSTALLPLACE);
        }

        [Fact]
        public void OperatorSeesOnlyTheDevicesOfHisGates()
        {
            // hw13op2 is linked only to gate 13007, which holds device 13007; Dev belongs to gate
            // 13000.
            User("hw13op2", "acLinkTest");
            if (core.Gate_GetOneRow(13007) == null)
                core.Gate_Insert(new Gate { GateID = 13007, Title = "Gate13007" });
            if (core.Device_Users_GetOneRow(13007, "hw13op2") == null)
                core.Device_Users_Insert(new Device_User { DEVICENUM = 13007, USERS_ID = "hw13op2" });
            Device(13007, 13007);
            Device(Dev);
            var b = Open("/Hardware/TestLink.aspx", "hw13op2");
            Click(b, "13007", "Select");
            Assert.Contains(Ok, b.Last.Body);
            // Row throws ArgumentException when no row shows the key, so this asserts that Dev is
            // not listed.
            Assert.Throws<ArgumentException>(() => Row(b, Dev.ToString()));
        }

        [Theory]
        [InlineData("1234", "4321", "رمزها مشابه نمی باشند")]
        [InlineData("", "", "رمز عبور نمی تواند خالی باشد")]
        public void PasswordMustBeGivenTwiceAlike(string password, string again, string message)
        {
            Device(13008);
            var b = Open("/Hardware/setSettingPassword.aspx");
            Click(b, "13008", "Select", "txtPassword=" + password, "txtrePassword=" + again);
            Assert.Contains(message, b.Last.Body);
            // State stays null because device 13008 never received a password, and xLink is
            // expected to keep no value for it.
            Assert.Null(State(13008, "Password"));
        }

        [Theory]
        [InlineData("/Hardware/ReceiveData.aspx")]
        [InlineData("/Hardware/RecoverData.aspx")]
        [InlineData("/Hardware/GetRamImage.aspx")]
        public void ReadingADeviceNeedsOneChosen(string url)
        {
            Device(Dev);
            var b = Open(url);
            // No row checkbox is posted, so no device is chosen.
            Post(b, "btnReceive=x");
            Assert.Contains("لطفا ابتدا یک دستگاه انتخاب کنید", b.Last.Body);
        }

        [Fact]
        public void Collect_KeepsUnknownCardsUnlessTold_CountsDuplicates()
        {
            Device(13006);
            // PersNotSave off: punches of cards without an employee row are still stored.
            Parm(false);
            var b = Open("/Hardware/ReceiveData.aspx");
            string check = RowInput(b, "13006", "chkSelect") + "=on";
            Post(b, check, "btnReceive=x");
            // The first read finds no punch file lines, so the page reports there is nothing to
            // receive.
            Assert.Contains("اطلاعاتی برای دریافت وجود ندارد", b.Last.Body);
            Punch(13006, 13998, new DateTime(2024, 5, 2, 7, 0, 0), 1);
            Post(b, check, "btnReceive=x");
            Assert.Contains("تعداد رکوردهای درج شده 1", b.Last.Body);
            // The same card and minute is punched again, so it is counted as a duplicate and not
            // inserted twice.
            Punch(13006, 13998, new DateTime(2024, 5, 2, 7, 0, 0), 1);
            Post(b, check, "btnReceive=x");
            Assert.Contains("تعداد رکوردهای تکراری 1", b.Last.Body);
            Assert.Equal(new[] { "2024-05-02 700 0 13006 13000" }, Records(13998));
        }

        [Fact]
        public void Recover_DateRangeTheWrongWayRoundFindsNothing()
        {
            Employee(13005);
            Device(13009);
            var b = Open("/Hardware/RecoverData.aspx");
            Punch(13009, 13005, new DateTime(2024, 6, 1, 8, 0, 0), 1);
            // Start after end: the 1 June punch is not in the empty range, so nothing is received
            // or stored.
            Post(b, "Start_Date=" + Persian(new DateTime(2024, 6, 2)), "End_Date=" + Persian(new DateTime(2024, 5, 31)), RowInput(b, "13009", "chkSelect") + "=on", "btnReceive=x");
            Assert.Contains("اطلاعاتی برای دریافت وجود ندارد", b.Last.Body);
            Assert.Empty(Records(13005));
        }

        [Theory]
        [InlineData("/Hardware/activeTimes.aspx")]
        [InlineData("/Hardware/AZHIRSTIMES.aspx")]
        public void SendingTimesNeedsThemSaved(string url)
        {
            Device(13008);
            var b = Open(url);
            Post(b, "hdCode=13008", "IsSearch=1");
            // Nothing was saved for device 13008, so sending must stop with a message before any
            // device command.
            Post(b, "btnSend=x");
            Assert.Contains("اطلاعاتی وجود ندارد", b.Last.Body);
            Assert.Null(State(13008, "Actives"));
        }

        Browser Open(string url, string user = "admin")
        {
            // Each Browser keeps its own session for the given user; Check fails the test at once
            // if the first page does not load.
            var b = new Browser(site, user);
            Check(b.Get(url));
            return b;
        }

        void Check(Resp r)
        {
            // Every response goes to the test output, so a failing test shows the pages it went
            // through.
            output.WriteLine(r.ToString());
            // Catches an ASP.NET error page or any "SomethingException" text in a page that still
            // returned 200.
            string error = Regex.Match(r.Body, @"Server Error|Error 500|[\w.]+Exception\b[^<]*").Value;
            // The failure message holds the body with tags stripped and whitespace collapsed, so
            // the error text is readable.
            Assert.True(r.Status == 200 && error == "", r + " " + error + "\n" + Regex.Replace(r.Body, "<[^>]*>|\\s+", " ").Trim());
        }

        static string Name(Browser b, string id)
        {
            // WebForms names nested controls like "ctl00$Main$txtX", so a short id matches a name
            // equal to it or ending in "$id"; the first match wins and null means no such field.
            return Regex.Matches(b.Last.Body, "name=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value)
                .FirstOrDefault(n => n == id || n.EndsWith("$" + id));
        }

        /// <summary>
        /// Posts the last page back as a browser would (its inputs, checked boxes, selected options) with the given fields:
        /// "id=value" sets the field whose name ends in $id (a button named so is clicked; "id.x" clicks an image button), "id" unchecks it;
        /// __EVENTTARGET takes an id too.
        /// </summary>
        Resp Post(Browser b, params string[] fields)
        {
            // The form starts as what the last page would submit, so only the fields given here
            // change.
            var form = b.Form();
            foreach (string f in fields)
            {
                int eq = f.IndexOf('=');
                string id = eq < 0 ? f : f.Substring(0, eq), value = eq < 0 ? null : f.Substring(eq + 1);
                // __EVENTTARGET may be a short id and is turned into the full name; a value
                // already given in full is kept as is.
                if (id == "__EVENTTARGET")
                    value = Name(b, value) ?? value;
                if (id.EndsWith(".x"))
                {
                    // An image button is clicked by posting its .x and .y coordinates; both are
                    // set to 1.
                    form[Name(b, id.Substring(0, id.Length - 2)) + ".x"] = form[Name(b, id.Substring(0, id.Length - 2)) + ".y"] = "1";
                    continue;
                }
                // Names starting with "__" are ASP.NET hidden fields and are used unchanged; any
                // other unknown id fails the test with "no field".
                string name = id.StartsWith("__") ? id : Name(b, id) ?? throw new ArgumentException("no field " + id);
                if (value == null)
                    form.Remove(name);
                else
                    form[name] = value;
            }
            Resp r = b.PostBack(form.Select(kv => kv.Key + "=" + kv.Value).ToArray());
            Check(r);
            return r;
        }

        /// <summary>The table row of the last page whose cell shows key.</summary>
        static string Row(Browser b, string key)
        {
            // Each <tr> is matched lazily up to the first </tr>; the row is picked by a cell
            // holding only the key, with whitespace around it allowed. The key is used as a regex
            // pattern, which is fine for digits and slashes.
            return Regex.Matches(b.Last.Body, "<tr[^>]*>.*?</tr>", RegexOptions.Singleline).Cast<Match>().Select(m => m.Value)
                .FirstOrDefault(r => Regex.IsMatch(r, "<td[^>]*>\\s*" + key + "\\s*</td>")) ?? throw new ArgumentException("no row " + key);
        }

        static string RowInput(Browser b, string key, string id)
        {
            // Gives the full name of the input in that row whose name ends in "$id", such as a row
            // checkbox.
            return Regex.Match(Row(b, key), "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value;
        }

        /// <summary>Clicks the row's link whose id or grid command is command (its __doPostBack).</summary>
        Resp Click(Browser b, string key, string command, params string[] fields)
        {
            // Postback links may quote their arguments with ' or with &#39; once HTML-encoded; a
            // link matches when its target ends in "$command" or its argument starts with
            // "command$", as GridView commands like "Select$0" do.
            Match m = Regex.Matches(Row(b, key), @"__doPostBack\((?:'|&#39;)(.*?)(?:'|&#39;),(?:'|&#39;)(.*?)(?:'|&#39;)\)").Cast<Match>()
                .First(x => x.Groups[1].Value.EndsWith("$" + command) || x.Groups[2].Value.StartsWith(command + "$"));
            // The extra fields are posted first and the event target and argument last, in a
            // single postback.
            return Post(b, fields.Concat(new[] { "__EVENTTARGET=" + m.Groups[1].Value, "__EVENTARGUMENT=" + m.Groups[2].Value }).ToArray());
        }

        static string Label(Browser b, string id)
        {
            // Takes the text of the first element whose id ends in "_id", up to the next tag, and
            // decodes HTML entities; an empty string means it was not found.
            return HttpUtility.HtmlDecode(Regex.Match(b.Last.Body, "id=\"[^\"]*_" + id + "\"[^>]*>([^<]*)<").Groups[1].Value);
        }

        static string Persian(DateTime d)
        {
            var p = new PersianCalendar();
            // Zero-padded yyyy/MM/dd, for example 1 May 2024 gives 1403/02/12.
            return p.GetYear(d).ToString("0000") + "/" + p.GetMonth(d).ToString("00") + "/" + p.GetDayOfMonth(d).ToString("00");
        }

        /// <summary>The employee's DataFile rows: date, time, status, clock, gate.</summary>
        static List<string> Records(double emp)
        {
            // ToList runs the query first, so sorting and formatting happen in memory; DATE_ is an
            // OLE date number and TIME_ is hhmm, so 8:05 prints as 805.
            using (var db = SiteHost.Db())
                return db.DataFiles.Where(d => d.EMP_NO == emp).ToList().OrderBy(d => d.DATE_).ThenBy(d => d.TIME_)
                    .Select(d => DateTime.FromOADate(d.DATE_).ToString("yyyy-MM-dd") + " " + d.TIME_ + " " + d.STATUS + " " + d.Clock_No + " " + d.GateID).ToList();
        }

        /// <summary>PARMFILE.PersNotSave as the general communication parameters page saves it, the other fields kept.</summary>
        void Parm(bool persNotSave)
        {
            // The current values are read back so that the update, which writes all four fields,
            // changes only PersNotSave.
            PARMFILE p = core.useParmfileDate();
            core.PARMFILE_UpdateTowFields((byte)(p.NotDeleteMem == true ? 1 : 0), (byte)(persNotSave ? 1 : 0), core.getconf().blklen.ToString(), p.MaxRetry.ToString());
        }

        void Employee(double no)
        {
            // The employee is inserted only when missing, with a name built from the number, so
            // reruns reuse it.
            if (core.EMPLOYEE_GetByID(no) == null)
                core.EMPLOYEE_Insert(SiteHost.Employee(no, e => { e.NAME = "Hw"; e.FAMILY = "Emp" + no; }), true);
        }

        /// <summary>A device of gate 13000 (which admin may use) at 127.0.0.1, UDP port = number, PW1410.</summary>
        void Device(short no, int gate = Gate)
        {
            if (core.CHANNEL_GetOneRow(no) == null)
                core.CHANNEL_Insert(new CHANNEL { DEVICENUM = no, IPEthernet = "127.0.0.1", UDPPortNo = no, GateID = gate, CHANNELTYPE = 6, ECHO = 4, SPEED = 1, TIMEOUT = 2000, INSTALLPLACE = "Hall" + no, verYY_WK = "1.0.0" });
        }

        void User(string name, params string[] codes)
        {
            // Each code is upper-cased and granted with USRAOPR_ACKind 2.
            core.UserInsert(new User { USERS_ID = name, USERS_PASSWORD = "-", USERS_NAME = name });
            foreach (string code in codes)
                core.UserAOPRInsert(new UserAOPR { USRAOPR_USER = name, USRAOPR_CODE = code.ToUpper(), USRAOPR_ACKind = 2 });
        }

        /// <summary>Punches a card on a device from outside the site: a line of the device's file in the xLink stand-in's punch folder.</summary>
        static void Punch(short device, uint card, DateTime time, byte ioType)
        {
            // XLINK_PUNCHES overrides the folder; otherwise it is run/xlink under the site root,
            // created when missing.
            string folder = Environment.GetEnvironmentVariable("XLINK_PUNCHES") ?? System.IO.Path.Combine(SiteHost.Root, "run", "xlink");
            System.IO.Directory.CreateDirectory(folder);
            // Lines are appended, so earlier punches stay in the file: card, Persian date, HH:mm
            // and io type, one line per punch.
            System.IO.File.AppendAllText(System.IO.Path.Combine(folder, "127.0.0.1_" + device + ".txt"), card + " " + Persian(time) + " " + time.ToString("HH:mm") + " " + ioType + "\n");
        }

        /// <summary>A field of the device's state in the xLink stand-in, as text.</summary>
        string State(short device, string field)
        {
            // The call runs Devices.Field inside the site's AppDomain, looked up by
            // assembly-qualified name, with the number widened to int as Field expects.
            return (string)site.Call(typeof(Devices).AssemblyQualifiedName, nameof(Devices.Field), (int)device, field);
        }

        /// <summary>Runs in the site's AppDomain, which cannot load the test class (no xunit there).</summary>
        public static class Devices
        {
            /// <summary>A field of the xLink stand-in's device at 127.0.0.1 (port and number = no), as text.</summary>
            public static string Field(int no, string field)
            {
                // Devices is a private static field of xLink.xLinkClass, read by reflection and
                // treated as a non-generic IDictionary.
                var devices = (IDictionary)Type.GetType("xLink.xLinkClass, xLink").GetField("Devices", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // Through IDictionary a missing key gives null, so a device xLink never contacted
                // yields null.
                object d = devices["127.0.0.1:" + no + "/" + no];
                return d == null ? null : Text(d.GetType().GetField(field).GetValue(d));
            }

            static string Text(object v)
            {
                // Strings are handled before IEnumerable because a string is enumerable too; null
                // becomes an empty string and bools print as True or False.
                if (v == null || v is string || v.GetType().IsPrimitive)
                    return Convert.ToString(v, CultureInfo.InvariantCulture);
                if (v is IEnumerable)
                    return string.Join(" ", ((IEnumerable)v).Cast<object>().Select(Text));
                FieldInfo[] fields = v.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);
                // An object with public instance fields prints them comma-joined, each rendered
                // recursively; one with none falls back to ToString.
                return fields.Length == 0 ? v.ToString() : string.Join(",", fields.Select(f => Text(f.GetValue(v))));
            }
        }
    }
}
