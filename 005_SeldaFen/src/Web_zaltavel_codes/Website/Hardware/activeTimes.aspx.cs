/*
 * Edits and transmits a weekly schedule for one device: each of seven days has up to five
 * start/stop time pairs, shown in a 70-box grid. The device is chosen by the number in
 * txtDEVICENO. Page_Load decides which number to show and calls ShowData, which fills the grid
 * from the stored ACT rows by turning stored minute counts into display text. btnSave_Click reads
 * the grid back into minutes and updates or inserts seven rows. btnSend_Click reads the stored
 * rows, not the grid, packs them into 35 records and pushes them through PwCommnication, while
 * btnDeleteAll_Click sends seven unset records with the other flag value. Every handler parses
 * txtDEVICENO again, so that box must always hold a value short.Parse accepts.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Core;
using Common;
using NewHardWare;
using xLink.NetTypes;
using System.Collections.Generic;

namespace SeldaFen.Hardware
{
    public partial class activeTimes : System.Web.UI.Page
    {
        /// <summary>
        /// Page_Load copies any non-empty value of hdCode into txtDEVICENO on every request. While
        /// IsSearch holds "1", Page_Load looks that number up once and then sets IsSearch back to
        /// "0".
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hdCode;
        protected System.Web.UI.WebControls.HiddenField IsSearch;
        protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected System.Web.UI.WebControls.TextBox txtDEVICENO;
        protected System.Web.UI.WebControls.Button btnSelectChannel;
        protected System.Web.UI.WebControls.Label Label1;
        /// <summary>
        /// Grid boxes are named txtStart{slot}_{day} and txtStop{slot}_{day}, with slot 1 to 5 and
        /// day 1 to 7. ShowData matches the day suffix to ACT.DayOfWeek, while btnSave_Click
        /// matches it to list position plus one. For example, txtStop3_4 shows the third stop time
        /// of the row whose DayOfWeek is 4.
        /// </summary>
        protected System.Web.UI.WebControls.TextBox txtStart1_1;
        protected System.Web.UI.WebControls.TextBox txtStart2_1;
        protected System.Web.UI.WebControls.TextBox txtStart3_1;
        protected System.Web.UI.WebControls.TextBox txtStart4_1;
        protected System.Web.UI.WebControls.TextBox txtStart5_1;
        protected System.Web.UI.WebControls.Label Label2;
        protected System.Web.UI.WebControls.TextBox txtStop1_1;
        protected System.Web.UI.WebControls.TextBox txtStop2_1;
        protected System.Web.UI.WebControls.TextBox txtStop3_1;
        protected System.Web.UI.WebControls.TextBox txtStop4_1;
        protected System.Web.UI.WebControls.TextBox txtStop5_1;
        protected System.Web.UI.WebControls.Label Label3;
        protected System.Web.UI.WebControls.TextBox txtStart1_2;
        protected System.Web.UI.WebControls.TextBox txtStart2_2;
        protected System.Web.UI.WebControls.TextBox txtStart3_2;
        protected System.Web.UI.WebControls.TextBox txtStart4_2;
        protected System.Web.UI.WebControls.TextBox txtStart5_2;
        protected System.Web.UI.WebControls.Label Label4;
        protected System.Web.UI.WebControls.TextBox txtStop1_2;
        protected System.Web.UI.WebControls.TextBox txtStop2_2;
        protected System.Web.UI.WebControls.TextBox txtStop3_2;
        protected System.Web.UI.WebControls.TextBox txtStop4_2;
        protected System.Web.UI.WebControls.TextBox txtStop5_2;
        protected System.Web.UI.WebControls.Label Label5;
        protected System.Web.UI.WebControls.TextBox txtStart1_3;
        protected System.Web.UI.WebControls.TextBox txtStart2_3;
        protected System.Web.UI.WebControls.TextBox txtStart3_3;
        protected System.Web.UI.WebControls.TextBox txtStart4_3;
        protected System.Web.UI.WebControls.TextBox txtStart5_3;
        protected System.Web.UI.WebControls.Label Label6;
        protected System.Web.UI.WebControls.TextBox txtStop1_3;
        protected System.Web.UI.WebControls.TextBox txtStop2_3;
        protected System.Web.UI.WebControls.TextBox txtStop3_3;
        protected System.Web.UI.WebControls.TextBox txtStop4_3;
        protected System.Web.UI.WebControls.TextBox txtStop5_3;
        protected System.Web.UI.WebControls.Label Label7;
        protected System.Web.UI.WebControls.TextBox txtStart1_4;
        protected System.Web.UI.WebControls.TextBox txtStart2_4;
        protected System.Web.UI.WebControls.TextBox txtStart3_4;
        protected System.Web.UI.WebControls.TextBox txtStart4_4;
        protected System.Web.UI.WebControls.TextBox txtStart5_4;
        protected System.Web.UI.WebControls.Label Label8;
        protected System.Web.UI.WebControls.TextBox txtStop1_4;
        protected System.Web.UI.WebControls.TextBox txtStop2_4;
        protected System.Web.UI.WebControls.TextBox txtStop3_4;
        protected System.Web.UI.WebControls.TextBox txtStop4_4;
        protected System.Web.UI.WebControls.TextBox txtStop5_4;
        protected System.Web.UI.WebControls.Label Label9;
        protected System.Web.UI.WebControls.TextBox txtStart1_5;
        protected System.Web.UI.WebControls.TextBox txtStart2_5;
        protected System.Web.UI.WebControls.TextBox txtStart3_5;
        protected System.Web.UI.WebControls.TextBox txtStart4_5;
        protected System.Web.UI.WebControls.TextBox txtStart5_5;
        protected System.Web.UI.WebControls.Label Label10;
        protected System.Web.UI.WebControls.TextBox txtStop1_5;
        protected System.Web.UI.WebControls.TextBox txtStop2_5;
        protected System.Web.UI.WebControls.TextBox txtStop3_5;
        protected System.Web.UI.WebControls.TextBox txtStop4_5;
        protected System.Web.UI.WebControls.TextBox txtStop5_5;
        protected System.Web.UI.WebControls.Label Label11;
        protected System.Web.UI.WebControls.TextBox txtStart1_6;
        protected System.Web.UI.WebControls.TextBox txtStart2_6;
        protected System.Web.UI.WebControls.TextBox txtStart3_6;
        protected System.Web.UI.WebControls.TextBox txtStart4_6;
        protected System.Web.UI.WebControls.TextBox txtStart5_6;
        protected System.Web.UI.WebControls.Label Label12;
        protected System.Web.UI.WebControls.TextBox txtStop1_6;
        protected System.Web.UI.WebControls.TextBox txtStop2_6;
        protected System.Web.UI.WebControls.TextBox txtStop3_6;
        protected System.Web.UI.WebControls.TextBox txtStop4_6;
        protected System.Web.UI.WebControls.TextBox txtStop5_6;
        protected System.Web.UI.WebControls.Label Label13;
        protected System.Web.UI.WebControls.TextBox txtStart1_7;
        protected System.Web.UI.WebControls.TextBox txtStart2_7;
        protected System.Web.UI.WebControls.TextBox txtStart3_7;
        protected System.Web.UI.WebControls.TextBox txtStart4_7;
        protected System.Web.UI.WebControls.TextBox txtStart5_7;
        protected System.Web.UI.WebControls.Label Label14;
        protected System.Web.UI.WebControls.TextBox txtStop1_7;
        protected System.Web.UI.WebControls.TextBox txtStop2_7;
        protected System.Web.UI.WebControls.TextBox txtStop3_7;
        protected System.Web.UI.WebControls.TextBox txtStop4_7;
        protected System.Web.UI.WebControls.TextBox txtStop5_7;
        protected System.Web.UI.WebControls.Button btnSave;
        protected System.Web.UI.WebControls.Button btnCancel;
        protected System.Web.UI.WebControls.Button btnDeleteAll;
        /// <summary>
        /// btnSend_Click sends what is stored, not what the grid shows, so grid edits reach the
        /// device only after btnSave has written them.
        /// </summary>
        protected System.Web.UI.WebControls.Button btnSend;
        /// <summary>
        /// UcMessageBox1.Text is the page's only feedback. Handlers put fixed messages or the
        /// say_result text there, and a search in Page_Load clears it.
        /// </summary>
        protected SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected System.Web.UI.WebControls.HiddenField hdTabPage;

        /// <summary>
        /// The page holds one provider instance. ASP.NET builds a new page object for each request,
        /// so this instance does not outlive a request.
        /// </summary>
        private Core.CoreProvider stCoreProvider = new Core.CoreProvider();

        /// <summary>
        /// On a postback this runs before any button handler, so the hdCode copy and the search
        /// below have already changed txtDEVICENO, and possibly the grid, by the time a handler
        /// reads them.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The copy has to come first because the search block parses txtDEVICENO. This way the
            // search sees the number stored in hdCode instead of the text that was posted in the
            // box.
            if (!string.IsNullOrEmpty(hdCode.Value))
                txtDEVICENO.Text = hdCode.Value;
            // short.Parse throws if the box is empty or holds a number outside -32768 to 32767,
            // and nothing in this method catches that.
            if (IsSearch.Value == "1")
            {
                //کانال
                Core.CHANNEL CH = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtDEVICENO.Text));
                // A null result means no channel has that number. The grid is left as it was and
                // the number box is enabled so the number can be typed again.
                if (CH != null)
                {
                    // ShowData gets the channel's own DEVICENUM. Writing it back to the box then
                    // normalises the text, so a typed "007" is shown as "7".
                    ShowData(CH.DEVICENUM);
                    txtDEVICENO.Text = CH.DEVICENUM.ToString();
                }
                else
                {
                    txtDEVICENO.Enabled = true;
                }

                // Clears any earlier message so that a new search does not show the result of an
                // older action.
                UcMessageBox1.Text = "";
                // Resetting the flag stops later postbacks from repeating the lookup, which would
                // overwrite unsaved grid edits with stored values.
                IsSearch.Value = "0";
            }
            // This block runs only on the first request. On postbacks, control values come back
            // from view state and posted data instead.
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acActsEdit";
                // Adds a browser-side onclick that calls ShowForm with the search page name and a
                // 600 by 450 size. The value ShowForm returns decides whether the button still
                // posts back.
                btnSelectChannel.Attributes.Add("Onclick", string.Format("return ShowForm('searchDevices.aspx',600,450);"));
                // hdTabPage starts at "0" on first load, and this class does not read it
                // afterwards.
                hdTabPage.Value = "0";
                try
                {
                    // Shows whichever channel CHANNEL_GetTopOne returns as the default. If there
                    // is none, CH.DEVICENUM throws and the empty catch leaves the number box and
                    // grid as the markup rendered them.
                    Core.CHANNEL CH = stCoreProvider.CHANNEL_GetTopOne();
                    // The box is filled before ShowData, so every later handler works on this
                    // default channel until another number is entered or searched.
                    txtDEVICENO.Text = CH.DEVICENUM.ToString();
                    ShowData(CH.DEVICENUM);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Copies one device's stored schedule into the grid. Each ACT row has one DayOfWeek and
        /// ten minute values. The row's DayOfWeek picks the column, so rows may arrive in any
        /// order. A day with no row keeps whatever its boxes already held, and a DayOfWeek outside
        /// 1 to 7 matches no block and is skipped. All ten slots of a row must have values, because
        /// .Value on an empty nullable throws InvalidOperationException.
        /// </summary>
        private void ShowData(short DEVICENUM)
        {
            List<ACT> ACTs = stCoreProvider.ACT_GetAllRowsByDeviceNo(DEVICENUM);
            // Only when the device has no rows at all is every box reset, to TimeForm(0), so a new
            // device starts from an all-zero week.
            if (ACTs.Count > 0)
            {
                foreach (ACT Act in ACTs)
                {
                    if (Act.DayOfWeek == 1)
                    {
                        // Min2Time converts the stored minute count and TimeForm formats it for
                        // display. btnSave_Click reads this text back by removing every ':' and
                        // parsing the rest as a short, so both directions must agree on the
                        // format.
                        txtStart1_1.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start1.Value));
                        txtStop1_1.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop1.Value));
                        txtStart2_1.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start2.Value));
                        txtStop2_1.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop2.Value));
                        txtStart3_1.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start3.Value));
                        txtStop3_1.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop3.Value));
                        txtStart4_1.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start4.Value));
                        txtStop4_1.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop4.Value));
                        txtStart5_1.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start5.Value));
                        txtStop5_1.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop5.Value));
                    }
                    // Same ten fields as the day 1 block, written to the _2 boxes.
                    if (Act.DayOfWeek == 2)
                    {
                        txtStart1_2.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start1.Value));
                        txtStop1_2.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop1.Value));
                        txtStart2_2.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start2.Value));
                        txtStop2_2.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop2.Value));
                        txtStart3_2.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start3.Value));
                        txtStop3_2.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop3.Value));
                        txtStart4_2.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start4.Value));
                        txtStop4_2.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop4.Value));
                        txtStart5_2.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start5.Value));
                        txtStop5_2.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop5.Value));
                    }
                    // Same pattern for the _3 boxes; each block fills start and stop for slots 1
                    // to 5 in turn.
                    if (Act.DayOfWeek == 3)
                    {
                        txtStart1_3.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start1.Value));
                        txtStop1_3.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop1.Value));
                        txtStart2_3.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start2.Value));
                        txtStop2_3.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop2.Value));
                        txtStart3_3.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start3.Value));
                        txtStop3_3.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop3.Value));
                        txtStart4_3.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start4.Value));
                        txtStop4_3.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop4.Value));
                        txtStart5_3.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start5.Value));
                        txtStop5_3.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop5.Value));
                    }
                    if (Act.DayOfWeek == 4)
                    {
                        txtStart1_4.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start1.Value));
                        txtStop1_4.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop1.Value));
                        txtStart2_4.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start2.Value));
                        txtStop2_4.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop2.Value));
                        txtStart3_4.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start3.Value));
                        txtStop3_4.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop3.Value));
                        txtStart4_4.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start4.Value));
                        txtStop4_4.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop4.Value));
                        txtStart5_4.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start5.Value));
                        txtStop5_4.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop5.Value));
                    }
                    if (Act.DayOfWeek == 5)
                    {
                        txtStart1_5.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start1.Value));
                        txtStop1_5.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop1.Value));
                        txtStart2_5.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start2.Value));
                        txtStop2_5.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop2.Value));
                        txtStart3_5.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start3.Value));
                        txtStop3_5.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop3.Value));
                        txtStart4_5.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start4.Value));
                        txtStop4_5.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop4.Value));
                        txtStart5_5.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start5.Value));
                        txtStop5_5.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop5.Value));
                    }
                    if (Act.DayOfWeek == 6)
                    {
                        txtStart1_6.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start1.Value));
                        txtStop1_6.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop1.Value));
                        txtStart2_6.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start2.Value));
                        txtStop2_6.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop2.Value));
                        txtStart3_6.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start3.Value));
                        txtStop3_6.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop3.Value));
                        txtStart4_6.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start4.Value));
                        txtStop4_6.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop4.Value));
                        txtStart5_6.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start5.Value));
                        txtStop5_6.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop5.Value));
                    }
                    // DayOfWeek 7 fills the last column. btnSend_Click later sends this day as 6
                    // and sends day 1 as 7.
                    if (Act.DayOfWeek == 7)
                    {
                        txtStart1_7.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start1.Value));
                        txtStop1_7.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop1.Value));
                        txtStart2_7.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start2.Value));
                        txtStop2_7.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop2.Value));
                        txtStart3_7.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start3.Value));
                        txtStop3_7.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop3.Value));
                        txtStart4_7.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start4.Value));
                        txtStop4_7.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop4.Value));
                        txtStart5_7.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Start5.Value));
                        txtStop5_7.Text = csFunctions.TimeForm(csFunctions.Min2Time(Act.Stop5.Value));
                    }
                }
            }
            else
            {
                // In this branch zero goes straight to TimeForm without passing through Min2Time,
                // unlike the stored-row path above.
                txtStart1_1.Text = csFunctions.TimeForm(0);
                txtStop1_1.Text = csFunctions.TimeForm(0);
                txtStart2_1.Text = csFunctions.TimeForm(0);
                txtStop2_1.Text = csFunctions.TimeForm(0);
                txtStart3_1.Text = csFunctions.TimeForm(0);
                txtStop3_1.Text = csFunctions.TimeForm(0);
                txtStart4_1.Text = csFunctions.TimeForm(0);
                txtStop4_1.Text = csFunctions.TimeForm(0);
                txtStart5_1.Text = csFunctions.TimeForm(0);
                txtStop5_1.Text = csFunctions.TimeForm(0);

                // Day 2 boxes; each following group resets one further day column in the same way.
                txtStart1_2.Text = csFunctions.TimeForm(0);
                txtStop1_2.Text = csFunctions.TimeForm(0);
                txtStart2_2.Text = csFunctions.TimeForm(0);
                txtStop2_2.Text = csFunctions.TimeForm(0);
                txtStart3_2.Text = csFunctions.TimeForm(0);
                txtStop3_2.Text = csFunctions.TimeForm(0);
                txtStart4_2.Text = csFunctions.TimeForm(0);
                txtStop4_2.Text = csFunctions.TimeForm(0);
                txtStart5_2.Text = csFunctions.TimeForm(0);
                txtStop5_2.Text = csFunctions.TimeForm(0);

                txtStart1_3.Text = csFunctions.TimeForm(0);
                txtStop1_3.Text = csFunctions.TimeForm(0);
                txtStart2_3.Text = csFunctions.TimeForm(0);
                txtStop2_3.Text = csFunctions.TimeForm(0);
                txtStart3_3.Text = csFunctions.TimeForm(0);
                txtStop3_3.Text = csFunctions.TimeForm(0);
                txtStart4_3.Text = csFunctions.TimeForm(0);
                txtStop4_3.Text = csFunctions.TimeForm(0);
                txtStart5_3.Text = csFunctions.TimeForm(0);
                txtStop5_3.Text = csFunctions.TimeForm(0);

                txtStart1_4.Text = csFunctions.TimeForm(0);
                txtStop1_4.Text = csFunctions.TimeForm(0);
                txtStart2_4.Text = csFunctions.TimeForm(0);
                txtStop2_4.Text = csFunctions.TimeForm(0);
                txtStart3_4.Text = csFunctions.TimeForm(0);
                txtStop3_4.Text = csFunctions.TimeForm(0);
                txtStart4_4.Text = csFunctions.TimeForm(0);
                txtStop4_4.Text = csFunctions.TimeForm(0);
                txtStart5_4.Text = csFunctions.TimeForm(0);
                txtStop5_4.Text = csFunctions.TimeForm(0);

                txtStart1_5.Text = csFunctions.TimeForm(0);
                txtStop1_5.Text = csFunctions.TimeForm(0);
                txtStart2_5.Text = csFunctions.TimeForm(0);
                txtStop2_5.Text = csFunctions.TimeForm(0);
                txtStart3_5.Text = csFunctions.TimeForm(0);
                txtStop3_5.Text = csFunctions.TimeForm(0);
                txtStart4_5.Text = csFunctions.TimeForm(0);
                txtStop4_5.Text = csFunctions.TimeForm(0);
                txtStart5_5.Text = csFunctions.TimeForm(0);
                txtStop5_5.Text = csFunctions.TimeForm(0);

                txtStart1_6.Text = csFunctions.TimeForm(0);
                txtStop1_6.Text = csFunctions.TimeForm(0);
                txtStart2_6.Text = csFunctions.TimeForm(0);
                txtStop2_6.Text = csFunctions.TimeForm(0);
                txtStart3_6.Text = csFunctions.TimeForm(0);
                txtStop3_6.Text = csFunctions.TimeForm(0);
                txtStart4_6.Text = csFunctions.TimeForm(0);
                txtStop4_6.Text = csFunctions.TimeForm(0);
                txtStart5_6.Text = csFunctions.TimeForm(0);
                txtStop5_6.Text = csFunctions.TimeForm(0);

                txtStart1_7.Text = csFunctions.TimeForm(0);
                txtStop1_7.Text = csFunctions.TimeForm(0);
                txtStart2_7.Text = csFunctions.TimeForm(0);
                txtStop2_7.Text = csFunctions.TimeForm(0);
                txtStart3_7.Text = csFunctions.TimeForm(0);
                txtStop3_7.Text = csFunctions.TimeForm(0);
                txtStart4_7.Text = csFunctions.TimeForm(0);
                txtStop4_7.Text = csFunctions.TimeForm(0);
                txtStart5_7.Text = csFunctions.TimeForm(0);
                txtStop5_7.Text = csFunctions.TimeForm(0);
            }
        }

        /// <summary>
        /// Drops grid edits by reloading the stored rows for the number in the box. ShowData writes
        /// only days that have a row, or every day when there are none. So if stored rows exist for
        /// some days, a day without a row keeps its edited text.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            ShowData(short.Parse(txtDEVICENO.Text));
        }

        /// <summary>
        /// Builds the device link in the same way as btnSend_Click and calls sendActives with true
        /// and seven unset records, then reports the result code through say_result. No stored ACT
        /// rows are read or changed here.
        /// </summary>
        protected void btnDeleteAll_Click(object sender, EventArgs e)
        {
            // useParmfileDate supplies the retry count and the NotDeleteMem flag, and getconf
            // supplies the block length. Both are fetched before the channel check, so they are
            // read even when the channel is missing.
            Core.PARMFILE parm = stCoreProvider.useParmfileDate();
            Core.Conf Conf = stCoreProvider.getconf();
            CHANNEL CH = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtDEVICENO.Text));
            // With no matching channel, this shows the fixed not-found message and returns before
            // anything is sent.
            if (CH == null)
            {
                UcMessageBox1.Text = "اطلاعاتی وجود ندارد";
                return;
            }
            // ECHO's number is turned into text and parsed back as a ClockTypes member. Enum.Parse
            // accepts a numeric string and returns the member with that value, so ECHO 2 gives
            // (ClockTypes)2. A null ECHO throws at .Value.
            ClockTypes clk = (ClockTypes)Enum.Parse(typeof(ClockTypes), CH.ECHO.Value.ToString());
            ushort blklen = (ushort)Conf.blklen.Value;
            byte num = parm.MaxRetry;
            // SPEED 2 selects 19200. SPEED 1, and any other value including 0, gives 115200. A
            // null SPEED throws at .Value.
            int speed = 115200;
            if (CH.SPEED.Value == 1)
                speed = 115200;
            else if (CH.SPEED.Value == 2)
                speed = 19200;
            // A missing NotDeleteMem counts as false.
            bool notdelmem = parm.NotDeleteMem.HasValue ? parm.NotDeleteMem.Value : false;
            // The link gets the channel's IP and UDP port, plus DEVICENUM cast to ushort. In the
            // default unchecked context a negative number wraps, so -1 becomes 65535.
            PwCommnication PwComm = new PwCommnication(clk, blklen, num, speed, notdelmem, CH.IPEthernet, CH.UDPPortNo, (ushort)CH.DEVICENUM);
            // Seven default entries; none is filled before sending.
            ACTIVE_RECORD_TYPE[] spF = new ACTIVE_RECORD_TYPE[7];
            short res = 0;
            try
            {
                // Only the device call is guarded. Any exception it throws becomes code 1001,
                // which say_result turns into text like any other code. Parsing and lookups
                // earlier in the method are outside the try.
                res = PwComm.sendActives(true, spF);
            }
            catch
            {
                res = 1001;
            }
            UcMessageBox1.Text = PwComm.say_result(res);
        }

        /// <summary>
        /// Writes the grid back to storage. When rows exist they are overwritten by position:
        /// ACTs[0] takes the _1 boxes and so on up to ACTs[6] with the _7 boxes. This means the
        /// list must hold at least seven rows, in DayOfWeek order, unlike ShowData, which matches
        /// by DayOfWeek. Fewer than seven rows throws ArgumentOutOfRangeException. When there are
        /// no rows, seven new ones are built and inserted, and the method calls itself to read them
        /// back and apply the update branch.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Rows are fetched by the box's number. An empty or out-of-range number throws before
            // anything is saved.
            List<ACT> ACTs = stCoreProvider.ACT_GetAllRowsByDeviceNo(short.Parse(txtDEVICENO.Text));
            if (ACTs.Count > 0)
            {
                // Each box is parsed by removing ':' and calling short.Parse, so "08:30" becomes
                // "0830", which parses as 830. Time2Min then converts that, and the result is cast
                // to short. Empty or non-digit text throws FormatException, which is not caught,
                // so ACT_Update is never reached.
                ACTs[0].Start1 = (short)csFunctions.Time2Min(short.Parse(txtStart1_1.Text.Replace(":", "")));
                ACTs[0].Stop1 = (short)csFunctions.Time2Min(short.Parse(txtStop1_1.Text.Replace(":", "")));
                ACTs[0].Start2 = (short)csFunctions.Time2Min(short.Parse(txtStart2_1.Text.Replace(":", "")));
                ACTs[0].Stop2 = (short)csFunctions.Time2Min(short.Parse(txtStop2_1.Text.Replace(":", "")));
                ACTs[0].Start3 = (short)csFunctions.Time2Min(short.Parse(txtStart3_1.Text.Replace(":", "")));
                ACTs[0].Stop3 = (short)csFunctions.Time2Min(short.Parse(txtStop3_1.Text.Replace(":", "")));
                ACTs[0].Start4 = (short)csFunctions.Time2Min(short.Parse(txtStart4_1.Text.Replace(":", "")));
                ACTs[0].Stop4 = (short)csFunctions.Time2Min(short.Parse(txtStop4_1.Text.Replace(":", "")));
                ACTs[0].Start5 = (short)csFunctions.Time2Min(short.Parse(txtStart5_1.Text.Replace(":", "")));
                ACTs[0].Stop5 = (short)csFunctions.Time2Min(short.Parse(txtStop5_1.Text.Replace(":", "")));

                // The second list entry takes the _2 boxes whatever DayOfWeek it carries.
                ACTs[1].Start1 = (short)csFunctions.Time2Min(short.Parse(txtStart1_2.Text.Replace(":", "")));
                ACTs[1].Stop1 = (short)csFunctions.Time2Min(short.Parse(txtStop1_2.Text.Replace(":", "")));
                ACTs[1].Start2 = (short)csFunctions.Time2Min(short.Parse(txtStart2_2.Text.Replace(":", "")));
                ACTs[1].Stop2 = (short)csFunctions.Time2Min(short.Parse(txtStop2_2.Text.Replace(":", "")));
                ACTs[1].Start3 = (short)csFunctions.Time2Min(short.Parse(txtStart3_2.Text.Replace(":", "")));
                ACTs[1].Stop3 = (short)csFunctions.Time2Min(short.Parse(txtStop3_2.Text.Replace(":", "")));
                ACTs[1].Start4 = (short)csFunctions.Time2Min(short.Parse(txtStart4_2.Text.Replace(":", "")));
                ACTs[1].Stop4 = (short)csFunctions.Time2Min(short.Parse(txtStop4_2.Text.Replace(":", "")));
                ACTs[1].Start5 = (short)csFunctions.Time2Min(short.Parse(txtStart5_2.Text.Replace(":", "")));
                ACTs[1].Stop5 = (short)csFunctions.Time2Min(short.Parse(txtStop5_2.Text.Replace(":", "")));

                ACTs[2].Start1 = (short)csFunctions.Time2Min(short.Parse(txtStart1_3.Text.Replace(":", "")));
                ACTs[2].Stop1 = (short)csFunctions.Time2Min(short.Parse(txtStop1_3.Text.Replace(":", "")));
                ACTs[2].Start2 = (short)csFunctions.Time2Min(short.Parse(txtStart2_3.Text.Replace(":", "")));
                ACTs[2].Stop2 = (short)csFunctions.Time2Min(short.Parse(txtStop2_3.Text.Replace(":", "")));
                ACTs[2].Start3 = (short)csFunctions.Time2Min(short.Parse(txtStart3_3.Text.Replace(":", "")));
                ACTs[2].Stop3 = (short)csFunctions.Time2Min(short.Parse(txtStop3_3.Text.Replace(":", "")));
                ACTs[2].Start4 = (short)csFunctions.Time2Min(short.Parse(txtStart4_3.Text.Replace(":", "")));
                ACTs[2].Stop4 = (short)csFunctions.Time2Min(short.Parse(txtStop4_3.Text.Replace(":", "")));
                ACTs[2].Start5 = (short)csFunctions.Time2Min(short.Parse(txtStart5_3.Text.Replace(":", "")));
                ACTs[2].Stop5 = (short)csFunctions.Time2Min(short.Parse(txtStop5_3.Text.Replace(":", "")));

                ACTs[3].Start1 = (short)csFunctions.Time2Min(short.Parse(txtStart1_4.Text.Replace(":", "")));
                ACTs[3].Stop1 = (short)csFunctions.Time2Min(short.Parse(txtStop1_4.Text.Replace(":", "")));
                ACTs[3].Start2 = (short)csFunctions.Time2Min(short.Parse(txtStart2_4.Text.Replace(":", "")));
                ACTs[3].Stop2 = (short)csFunctions.Time2Min(short.Parse(txtStop2_4.Text.Replace(":", "")));
                ACTs[3].Start3 = (short)csFunctions.Time2Min(short.Parse(txtStart3_4.Text.Replace(":", "")));
                ACTs[3].Stop3 = (short)csFunctions.Time2Min(short.Parse(txtStop3_4.Text.Replace(":", "")));
                ACTs[3].Start4 = (short)csFunctions.Time2Min(short.Parse(txtStart4_4.Text.Replace(":", "")));
                ACTs[3].Stop4 = (short)csFunctions.Time2Min(short.Parse(txtStop4_4.Text.Replace(":", "")));
                ACTs[3].Start5 = (short)csFunctions.Time2Min(short.Parse(txtStart5_4.Text.Replace(":", "")));
                ACTs[3].Stop5 = (short)csFunctions.Time2Min(short.Parse(txtStop5_4.Text.Replace(":", "")));

                ACTs[4].Start1 = (short)csFunctions.Time2Min(short.Parse(txtStart1_5.Text.Replace(":", "")));
                ACTs[4].Stop1 = (short)csFunctions.Time2Min(short.Parse(txtStop1_5.Text.Replace(":", "")));
                ACTs[4].Start2 = (short)csFunctions.Time2Min(short.Parse(txtStart2_5.Text.Replace(":", "")));
                ACTs[4].Stop2 = (short)csFunctions.Time2Min(short.Parse(txtStop2_5.Text.Replace(":", "")));
                ACTs[4].Start3 = (short)csFunctions.Time2Min(short.Parse(txtStart3_5.Text.Replace(":", "")));
                ACTs[4].Stop3 = (short)csFunctions.Time2Min(short.Parse(txtStop3_5.Text.Replace(":", "")));
                ACTs[4].Start4 = (short)csFunctions.Time2Min(short.Parse(txtStart4_5.Text.Replace(":", "")));
                ACTs[4].Stop4 = (short)csFunctions.Time2Min(short.Parse(txtStop4_5.Text.Replace(":", "")));
                ACTs[4].Start5 = (short)csFunctions.Time2Min(short.Parse(txtStart5_5.Text.Replace(":", "")));
                ACTs[4].Stop5 = (short)csFunctions.Time2Min(short.Parse(txtStop5_5.Text.Replace(":", "")));

                ACTs[5].Start1 = (short)csFunctions.Time2Min(short.Parse(txtStart1_6.Text.Replace(":", "")));
                ACTs[5].Stop1 = (short)csFunctions.Time2Min(short.Parse(txtStop1_6.Text.Replace(":", "")));
                ACTs[5].Start2 = (short)csFunctions.Time2Min(short.Parse(txtStart2_6.Text.Replace(":", "")));
                ACTs[5].Stop2 = (short)csFunctions.Time2Min(short.Parse(txtStop2_6.Text.Replace(":", "")));
                ACTs[5].Start3 = (short)csFunctions.Time2Min(short.Parse(txtStart3_6.Text.Replace(":", "")));
                ACTs[5].Stop3 = (short)csFunctions.Time2Min(short.Parse(txtStop3_6.Text.Replace(":", "")));
                ACTs[5].Start4 = (short)csFunctions.Time2Min(short.Parse(txtStart4_6.Text.Replace(":", "")));
                ACTs[5].Stop4 = (short)csFunctions.Time2Min(short.Parse(txtStop4_6.Text.Replace(":", "")));
                ACTs[5].Start5 = (short)csFunctions.Time2Min(short.Parse(txtStart5_6.Text.Replace(":", "")));
                ACTs[5].Stop5 = (short)csFunctions.Time2Min(short.Parse(txtStop5_6.Text.Replace(":", "")));

                // ACTs[6] is the seventh entry. This line is where a list shorter than seven
                // throws.
                ACTs[6].Start1 = (short)csFunctions.Time2Min(short.Parse(txtStart1_7.Text.Replace(":", "")));
                ACTs[6].Stop1 = (short)csFunctions.Time2Min(short.Parse(txtStop1_7.Text.Replace(":", "")));
                ACTs[6].Start2 = (short)csFunctions.Time2Min(short.Parse(txtStart2_7.Text.Replace(":", "")));
                ACTs[6].Stop2 = (short)csFunctions.Time2Min(short.Parse(txtStop2_7.Text.Replace(":", "")));
                ACTs[6].Start3 = (short)csFunctions.Time2Min(short.Parse(txtStart3_7.Text.Replace(":", "")));
                ACTs[6].Stop3 = (short)csFunctions.Time2Min(short.Parse(txtStop3_7.Text.Replace(":", "")));
                ACTs[6].Start4 = (short)csFunctions.Time2Min(short.Parse(txtStart4_7.Text.Replace(":", "")));
                ACTs[6].Stop4 = (short)csFunctions.Time2Min(short.Parse(txtStop4_7.Text.Replace(":", "")));
                ACTs[6].Start5 = (short)csFunctions.Time2Min(short.Parse(txtStart5_7.Text.Replace(":", "")));
                ACTs[6].Stop5 = (short)csFunctions.Time2Min(short.Parse(txtStop5_7.Text.Replace(":", "")));

                // ACT_Update gets the whole list. Any rows beyond index 6 go with their stored
                // values unchanged.
                stCoreProvider.ACT_Update(ACTs);
            }
            else
            {
                // Each new row takes DeviceNo from the box and DayOfWeek from its block, 1 to 7,
                // matching the box suffix. The variable is reused, but each block assigns a fresh
                // ACT before filling it, so the seven list entries are separate objects.
                ACT ayyyyy = new ACT();
                ayyyyy.DeviceNo = short.Parse(txtDEVICENO.Text);
                ayyyyy.DayOfWeek = 1;
                ayyyyy.Start1 = (short)csFunctions.Time2Min(short.Parse(txtStart1_1.Text.Replace(":", "")));
                ayyyyy.Stop1 = (short)csFunctions.Time2Min(short.Parse(txtStop1_1.Text.Replace(":", "")));
                ayyyyy.Start2 = (short)csFunctions.Time2Min(short.Parse(txtStart2_1.Text.Replace(":", "")));
                ayyyyy.Stop2 = (short)csFunctions.Time2Min(short.Parse(txtStop2_1.Text.Replace(":", "")));
                ayyyyy.Start3 = (short)csFunctions.Time2Min(short.Parse(txtStart3_1.Text.Replace(":", "")));
                ayyyyy.Stop3 = (short)csFunctions.Time2Min(short.Parse(txtStop3_1.Text.Replace(":", "")));
                ayyyyy.Start4 = (short)csFunctions.Time2Min(short.Parse(txtStart4_1.Text.Replace(":", "")));
                ayyyyy.Stop4 = (short)csFunctions.Time2Min(short.Parse(txtStop4_1.Text.Replace(":", "")));
                ayyyyy.Start5 = (short)csFunctions.Time2Min(short.Parse(txtStart5_1.Text.Replace(":", "")));
                ayyyyy.Stop5 = (short)csFunctions.Time2Min(short.Parse(txtStop5_1.Text.Replace(":", "")));
                ACTs.Add(ayyyyy);

                // Day 2 row built from the _2 boxes. Each later block repeats this for the next
                // day.
                ayyyyy = new ACT();
                ayyyyy.DeviceNo = short.Parse(txtDEVICENO.Text);
                ayyyyy.DayOfWeek = 2;
                ayyyyy.Start1 = (short)csFunctions.Time2Min(short.Parse(txtStart1_2.Text.Replace(":", "")));
                ayyyyy.Stop1 = (short)csFunctions.Time2Min(short.Parse(txtStop1_2.Text.Replace(":", "")));
                ayyyyy.Start2 = (short)csFunctions.Time2Min(short.Parse(txtStart2_2.Text.Replace(":", "")));
                ayyyyy.Stop2 = (short)csFunctions.Time2Min(short.Parse(txtStop2_2.Text.Replace(":", "")));
                ayyyyy.Start3 = (short)csFunctions.Time2Min(short.Parse(txtStart3_2.Text.Replace(":", "")));
                ayyyyy.Stop3 = (short)csFunctions.Time2Min(short.Parse(txtStop3_2.Text.Replace(":", "")));
                ayyyyy.Start4 = (short)csFunctions.Time2Min(short.Parse(txtStart4_2.Text.Replace(":", "")));
                ayyyyy.Stop4 = (short)csFunctions.Time2Min(short.Parse(txtStop4_2.Text.Replace(":", "")));
                ayyyyy.Start5 = (short)csFunctions.Time2Min(short.Parse(txtStart5_2.Text.Replace(":", "")));
                ayyyyy.Stop5 = (short)csFunctions.Time2Min(short.Parse(txtStop5_2.Text.Replace(":", "")));
                ACTs.Add(ayyyyy);

                ayyyyy = new ACT();
                ayyyyy.DeviceNo = short.Parse(txtDEVICENO.Text);
                ayyyyy.DayOfWeek = 3;
                ayyyyy.Start1 = (short)csFunctions.Time2Min(short.Parse(txtStart1_3.Text.Replace(":", "")));
                ayyyyy.Stop1 = (short)csFunctions.Time2Min(short.Parse(txtStop1_3.Text.Replace(":", "")));
                ayyyyy.Start2 = (short)csFunctions.Time2Min(short.Parse(txtStart2_3.Text.Replace(":", "")));
                ayyyyy.Stop2 = (short)csFunctions.Time2Min(short.Parse(txtStop2_3.Text.Replace(":", "")));
                ayyyyy.Start3 = (short)csFunctions.Time2Min(short.Parse(txtStart3_3.Text.Replace(":", "")));
                ayyyyy.Stop3 = (short)csFunctions.Time2Min(short.Parse(txtStop3_3.Text.Replace(":", "")));
                ayyyyy.Start4 = (short)csFunctions.Time2Min(short.Parse(txtStart4_3.Text.Replace(":", "")));
                ayyyyy.Stop4 = (short)csFunctions.Time2Min(short.Parse(txtStop4_3.Text.Replace(":", "")));
                ayyyyy.Start5 = (short)csFunctions.Time2Min(short.Parse(txtStart5_3.Text.Replace(":", "")));
                ayyyyy.Stop5 = (short)csFunctions.Time2Min(short.Parse(txtStop5_3.Text.Replace(":", "")));
                ACTs.Add(ayyyyy);

                ayyyyy = new ACT();
                ayyyyy.DeviceNo = short.Parse(txtDEVICENO.Text);
                ayyyyy.DayOfWeek = 4;
                ayyyyy.Start1 = (short)csFunctions.Time2Min(short.Parse(txtStart1_4.Text.Replace(":", "")));
                ayyyyy.Stop1 = (short)csFunctions.Time2Min(short.Parse(txtStop1_4.Text.Replace(":", "")));
                ayyyyy.Start2 = (short)csFunctions.Time2Min(short.Parse(txtStart2_4.Text.Replace(":", "")));
                ayyyyy.Stop2 = (short)csFunctions.Time2Min(short.Parse(txtStop2_4.Text.Replace(":", "")));
                ayyyyy.Start3 = (short)csFunctions.Time2Min(short.Parse(txtStart3_4.Text.Replace(":", "")));
                ayyyyy.Stop3 = (short)csFunctions.Time2Min(short.Parse(txtStop3_4.Text.Replace(":", "")));
                ayyyyy.Start4 = (short)csFunctions.Time2Min(short.Parse(txtStart4_4.Text.Replace(":", "")));
                ayyyyy.Stop4 = (short)csFunctions.Time2Min(short.Parse(txtStop4_4.Text.Replace(":", "")));
                ayyyyy.Start5 = (short)csFunctions.Time2Min(short.Parse(txtStart5_4.Text.Replace(":", "")));
                ayyyyy.Stop5 = (short)csFunctions.Time2Min(short.Parse(txtStop5_4.Text.Replace(":", "")));
                ACTs.Add(ayyyyy);

                ayyyyy = new ACT();
                ayyyyy.DeviceNo = short.Parse(txtDEVICENO.Text);
                ayyyyy.DayOfWeek = 5;
                ayyyyy.Start1 = (short)csFunctions.Time2Min(short.Parse(txtStart1_5.Text.Replace(":", "")));
                ayyyyy.Stop1 = (short)csFunctions.Time2Min(short.Parse(txtStop1_5.Text.Replace(":", "")));
                ayyyyy.Start2 = (short)csFunctions.Time2Min(short.Parse(txtStart2_5.Text.Replace(":", "")));
                ayyyyy.Stop2 = (short)csFunctions.Time2Min(short.Parse(txtStop2_5.Text.Replace(":", "")));
                ayyyyy.Start3 = (short)csFunctions.Time2Min(short.Parse(txtStart3_5.Text.Replace(":", "")));
                ayyyyy.Stop3 = (short)csFunctions.Time2Min(short.Parse(txtStop3_5.Text.Replace(":", "")));
                ayyyyy.Start4 = (short)csFunctions.Time2Min(short.Parse(txtStart4_5.Text.Replace(":", "")));
                ayyyyy.Stop4 = (short)csFunctions.Time2Min(short.Parse(txtStop4_5.Text.Replace(":", "")));
                ayyyyy.Start5 = (short)csFunctions.Time2Min(short.Parse(txtStart5_5.Text.Replace(":", "")));
                ayyyyy.Stop5 = (short)csFunctions.Time2Min(short.Parse(txtStop5_5.Text.Replace(":", "")));
                ACTs.Add(ayyyyy);

                ayyyyy = new ACT();
                ayyyyy.DeviceNo = short.Parse(txtDEVICENO.Text);
                ayyyyy.DayOfWeek = 6;
                ayyyyy.Start1 = (short)csFunctions.Time2Min(short.Parse(txtStart1_6.Text.Replace(":", "")));
                ayyyyy.Stop1 = (short)csFunctions.Time2Min(short.Parse(txtStop1_6.Text.Replace(":", "")));
                ayyyyy.Start2 = (short)csFunctions.Time2Min(short.Parse(txtStart2_6.Text.Replace(":", "")));
                ayyyyy.Stop2 = (short)csFunctions.Time2Min(short.Parse(txtStop2_6.Text.Replace(":", "")));
                ayyyyy.Start3 = (short)csFunctions.Time2Min(short.Parse(txtStart3_6.Text.Replace(":", "")));
                ayyyyy.Stop3 = (short)csFunctions.Time2Min(short.Parse(txtStop3_6.Text.Replace(":", "")));
                ayyyyy.Start4 = (short)csFunctions.Time2Min(short.Parse(txtStart4_6.Text.Replace(":", "")));
                ayyyyy.Stop4 = (short)csFunctions.Time2Min(short.Parse(txtStop4_6.Text.Replace(":", "")));
                ayyyyy.Start5 = (short)csFunctions.Time2Min(short.Parse(txtStart5_6.Text.Replace(":", "")));
                ayyyyy.Stop5 = (short)csFunctions.Time2Min(short.Parse(txtStop5_6.Text.Replace(":", "")));
                ACTs.Add(ayyyyy);

                // The last new row, DayOfWeek 7, from the _7 boxes.
                ayyyyy = new ACT();
                ayyyyy.DeviceNo = short.Parse(txtDEVICENO.Text);
                ayyyyy.DayOfWeek = 7;
                ayyyyy.Start1 = (short)csFunctions.Time2Min(short.Parse(txtStart1_7.Text.Replace(":", "")));
                ayyyyy.Stop1 = (short)csFunctions.Time2Min(short.Parse(txtStop1_7.Text.Replace(":", "")));
                ayyyyy.Start2 = (short)csFunctions.Time2Min(short.Parse(txtStart2_7.Text.Replace(":", "")));
                ayyyyy.Stop2 = (short)csFunctions.Time2Min(short.Parse(txtStop2_7.Text.Replace(":", "")));
                ayyyyy.Start3 = (short)csFunctions.Time2Min(short.Parse(txtStart3_7.Text.Replace(":", "")));
                ayyyyy.Stop3 = (short)csFunctions.Time2Min(short.Parse(txtStop3_7.Text.Replace(":", "")));
                ayyyyy.Start4 = (short)csFunctions.Time2Min(short.Parse(txtStart4_7.Text.Replace(":", "")));
                ayyyyy.Stop4 = (short)csFunctions.Time2Min(short.Parse(txtStop4_7.Text.Replace(":", "")));
                ayyyyy.Start5 = (short)csFunctions.Time2Min(short.Parse(txtStart5_7.Text.Replace(":", "")));
                ayyyyy.Stop5 = (short)csFunctions.Time2Min(short.Parse(txtStop5_7.Text.Replace(":", "")));
                ACTs.Add(ayyyyy);

                // All seven new rows go to ACT_Insert in one call.
                stCoreProvider.ACT_Insert(ACTs);
                // The nested call reads the device's rows again. Once ACT_Insert has stored them,
                // that pass goes through the update branch with the same box values and sets the
                // message. The line below then sets the same message again.
                btnSave_Click(sender, e);
            }
            // The fixed confirmation is shown whenever no exception escaped. Nothing returned by
            // ACT_Update or ACT_Insert is checked.
            UcMessageBox1.Text = "ذخیره شد";
        }

        /// <summary>
        /// Sends the stored schedule, not the grid, to the device. The link is set up as in
        /// btnDeleteAll_Click. The rows are then flattened into 35 records, five per day, and
        /// sendActives is called with false.
        /// </summary>
        protected void btnSend_Click(object sender, EventArgs e)
        {
            Core.PARMFILE parm = stCoreProvider.useParmfileDate();
            Core.Conf Conf = stCoreProvider.getconf();
            CHANNEL CH = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtDEVICENO.Text));
            if (CH == null)
            {
                UcMessageBox1.Text = "اطلاعاتی وجود ندارد";
                return;
            }
            // Same ECHO to ClockTypes conversion as in btnDeleteAll_Click, with the same throw on
            // a null ECHO.
            ClockTypes clk = (ClockTypes)Enum.Parse(typeof(ClockTypes), CH.ECHO.Value.ToString());
            ushort blklen = (ushort)Conf.blklen.Value;
            byte maxretry = parm.MaxRetry;
            // Speed rule as before: SPEED 2 gives 19200, anything else gives 115200.
            int speed = 115200;
            if (CH.SPEED.Value == 1)
                speed = 115200;
            else if (CH.SPEED.Value == 2)
                speed = 19200;
            bool notdelmem = parm.NotDeleteMem.HasValue ? parm.NotDeleteMem.Value : false;
            PwCommnication PwComm = new PwCommnication(clk, blklen, maxretry, speed, notdelmem, CH.IPEthernet, CH.UDPPortNo, (ushort)CH.DEVICENUM);
            // Rows are read again by the box's number. With none, the fixed not-found message is
            // shown and nothing is sent.
            List<ACT> ACTs = stCoreProvider.ACT_GetAllRowsByDeviceNo(short.Parse(txtDEVICENO.Text));
            if (ACTs.Count > 0)
            {
                // Five records per day for seven days. The loop writes each element's fields in
                // place.
                ACTIVE_RECORD_TYPE[] dayActs = new ACTIVE_RECORD_TYPE[35];
                int r = 0;
                int c = 0;
                // The loop reads ACTs[0] to ACTs[6], so fewer than seven rows throws
                // ArgumentOutOfRangeException, outside the try.
                for (int i = 0; i < 7; i++)
                {
                    // c ends up equal to i for every i, including 0. So the index (4 * i) + c + j
                    // is 5 * i + j, and row i fills records 5i to 5i+4. For example, row 2 slot 3
                    // lands in record 13, and row 6 slot 4 in record 34, the last.
                    if (i != 0)
                        c = i;
                    for (int j = 0; j < 5; j++)
                    {
                        // r runs 1 to 5 and names the properties Start1..Start5 and Stop1..Stop5
                        // read by reflection below.
                        r = j + 1;
                        // The record's day comes from the row's own DayOfWeek, not its position.
                        // Stored day 1 is sent as 7, and days 2 to 7 are sent as 1 to 6, so
                        // DayOfWeek 4 goes out as 3.
                        if (ACTs[i].DayOfWeek == 1)
                            dayActs[(4 * i) + c + j].dOWk = 7;
                        else
                            dayActs[(4 * i) + c + j].dOWk = (byte)(ACTs[i].DayOfWeek - 1);
                        // The reflected value is turned into text and parsed as ushort. A null
                        // slot makes ToString throw NullReferenceException, and a negative minute
                        // count makes ushort.Parse throw OverflowException. Both happen before the
                        // try.
                        dayActs[(4 * i) + c + j].start = ushort.Parse(ACTs[i].GetType().GetProperty("Start" + r).GetValue(ACTs[i], null).ToString());
                        dayActs[(4 * i) + c + j].end = ushort.Parse(ACTs[i].GetType().GetProperty("Stop" + r).GetValue(ACTs[i], null).ToString());
                    }
                }
                short res = 0;
                try
                {
                    // Only the transmission is guarded. An exception becomes code 1001, and
                    // say_result reports it like a device result.
                    res = PwComm.sendActives(false, dayActs);
                }
                catch
                {
                    res = 1001;
                }
                UcMessageBox1.Text = PwComm.say_result(res);
            }
            else
            {
                UcMessageBox1.Text = "اطلاعاتی وجود ندارد";
            }
        }
    }
}
