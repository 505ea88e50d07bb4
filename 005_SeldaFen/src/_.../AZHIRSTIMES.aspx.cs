/*
 * Edits a device's weekly alarm timetable and sends it to the device. The timetable has seven days
 * of ten slots, and each slot has a start time and a length. They are shown in 140 text boxes
 * named by slot number and then day number 1 to 7. Page_Load picks the device, either the first
 * channel on the first request or the code left in hdCode, and ShowData fills the boxes from
 * stored AZHIR rows. btnSave_Click writes the boxes back to the store, btnCancel_Click reloads
 * them, btnSend_Click packs stored rows into a 70-entry array for PwCommnication, and
 * btnDeleteAll_Click sends a blank array. Every button handler gets the device number by parsing
 * txtDEVICENO as a short.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SeldaFen.UserControls;
using Core;
using NewHardWare;
using Common;
using xLink.NetTypes;

namespace SeldaFen.Hardware {
    public partial class AZHIRSTIMES : System.Web.UI.Page
    {
        #region فیلد ها و یراپتی ها
            /// <summary>
            /// A new page object serves each request, so each request gets its own CoreProvider.
            /// Every load, save and lookup below goes through this one instance, and nothing held
            /// in it outlives the request.
            /// </summary>
            private CoreProvider stCoreProvider = new CoreProvider();
        #endregion

        /// <summary>
        /// Runs on every request, including button postbacks, and runs before their click handlers.
        /// The device number it settles in txtDEVICENO is therefore the one those handlers parse.
        /// The search step comes before the first-request step, so on a first request the
        /// first-request block has the last word on which device is shown.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // When hdCode carries a code, it is copied first so the search block below looks up
            // that code. The copy happens on every request while hdCode stays non-empty, so that
            // code wins over anything typed into txtDEVICENO.
            if (!string.IsNullOrEmpty(hdCode.Value))
                txtDEVICENO.Text = hdCode.Value;//مقدار دهی به کنترل شماره دستگاه
            // IsSearch is a hidden field used as a one-shot flag. When it reads 1, the device
            // number is resolved against the channel table. The flag is then set back to 0 so
            // later postbacks skip the lookup.
            if (IsSearch.Value == "1")
            {
                // short.Parse needs txtDEVICENO to hold a whole number from -32768 to 32767. Empty
                // or other text throws here, outside any try, and the request fails.
                CHANNEL obj = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtDEVICENO.Text));//دستگاهها
                // A matching channel reloads the timetable and rewrites the box with the channel's
                // own DEVICENUM. When no channel is found, the boxes keep their current text and
                // txtDEVICENO is enabled so a number can be typed.
                if (obj != null)
                {
                    ShowData(obj.DEVICENUM);
                    txtDEVICENO.Text = obj.DEVICENUM.ToString();//کد دستگاه
                }
                else
                    txtDEVICENO.Enabled = true;
                // Clearing the message box drops the result of a previous save or send, so it does
                // not appear beside the newly chosen device.
                UcMessageBox1.Text = "";
                // With the flag back at 0, button postbacks skip this lookup unless the field is
                // posted as 1 again.
                IsSearch.Value = "0";
            }
            // Setup for the first request only; the button attribute and the hidden fields set
            // here are carried across later postbacks by view state and form posting.
            if (!IsPostBack)
            {
                // The access-check control receives its form key only on the first request.
                CheckUserAccess1.FormName = "acAlarmsEdit";
                // The client click handler returns ShowForm's result, so a false result stops the
                // button's own postback. string.Format has no placeholders here and returns the
                // text unchanged.
                btnSelectChannel.Attributes.Add("Onclick", string.Format("return ShowForm('searchDevices.aspx',600,450);"));
                // hdTabPage starts at 0; on postbacks it holds whatever value the client posts.
                hdTabPage.Value = "0";
                // Any exception while fetching the first channel or filling the boxes is swallowed
                // so the page still renders. An example is a null channel making obj.DEVICENUM
                // throw. The boxes then keep their markup text.
                try
                {
                    // The first channel returned becomes the default device. Its number must be
                    // written to txtDEVICENO before ShowData runs, because ShowData looks rows up
                    // by the number parsed from that box.
                    CHANNEL obj = stCoreProvider.CHANNEL_GetTopOne();
                    txtDEVICENO.Text = obj.DEVICENUM.ToString();//کد دستگاه
                    ShowData(obj.DEVICENUM);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Fills the 140 timetable boxes for the device whose number is in txtDEVICENO, so callers
        /// set that box first. Each stored row is one day: DayOfWeek picks the box suffix 1 to 7,
        /// and the row's ten AzhTm and AzhL pairs fill slots 1 to 10. When the device has no rows
        /// at all, every box is reset to the zero time instead.
        /// </summary>
        private void ShowData(short DEVICENUM)
        {
            // A single query per call; the loop below matches rows by DayOfWeek, so the order the
            // provider returns them in does not matter here.
            List<AZHIR> lst = stCoreProvider.AZHIR_GetAllRowsByDeviceNo(short.Parse(txtDEVICENO.Text));
            // A non-empty list refreshes only the days it contains. A day without a row keeps the
            // text already in its boxes, which after a device change can be the previous device's
            // times.
            if (lst.Count > 0)
            {
                // Rows whose DayOfWeek is outside 1 to 7 match no branch and are ignored. Two rows
                // for the same day write the same boxes, and the later one in the list stays
                // visible.
                foreach (var item in lst)
                {
                    // Day 1 fills the boxes ending in _1, which btnSave_Click writes back into the
                    // first row of the list.
                    if (item.DayOfWeek == 1)
                    {
                        // The start value is cast to int, converted by Min2Time and formatted by
                        // TimeForm. btnSave_Click reverses this by stripping colons and calling
                        // Time2Min, so the two directions must stay in step.
                        txtAzhTm1_1.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm1));//دقیقه آزیر 1
                        // Lengths are read through .Value and formatted by TimeFormWithSecond.
                        // btnSave_Click turns the text back with Time2Sec, so both helpers must
                        // agree on the text layout.
                        txtAzhL1_1.Text = csFunctions.TimeFormWithSecond(item.AzhL1.Value);//مدت آژیر 1
                        // Slots 2 to 10 repeat the same pair of conversions; in each box name the
                        // first number is the slot and the second is the day.
                        txtAzhTm2_1.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm2));
                        txtAzhL2_1.Text = csFunctions.TimeFormWithSecond(item.AzhL2.Value);
                        txtAzhTm3_1.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm3));
                        txtAzhL3_1.Text = csFunctions.TimeFormWithSecond(item.AzhL3.Value);
                        txtAzhTm4_1.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm4));
                        txtAzhL4_1.Text = csFunctions.TimeFormWithSecond(item.AzhL4.Value);
                        txtAzhTm5_1.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm5));
                        txtAzhL5_1.Text = csFunctions.TimeFormWithSecond(item.AzhL5.Value);
                        txtAzhTm6_1.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm6));
                        txtAzhL6_1.Text = csFunctions.TimeFormWithSecond(item.AzhL6.Value);
                        txtAzhTm7_1.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm7));
                        txtAzhL7_1.Text = csFunctions.TimeFormWithSecond(item.AzhL7.Value);
                        txtAzhTm8_1.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm8));
                        txtAzhL8_1.Text = csFunctions.TimeFormWithSecond(item.AzhL8.Value);
                        txtAzhTm9_1.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm9));
                        txtAzhL9_1.Text = csFunctions.TimeFormWithSecond(item.AzhL9.Value);
                        txtAzhTm10_1.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm10));
                        txtAzhL10_1.Text = csFunctions.TimeFormWithSecond(item.AzhL10.Value);
                    }
                    // Day 2 fills the boxes ending in _2, which btnSave_Click writes into list
                    // index 1.
                    if (item.DayOfWeek == 2)
                    {
                        txtAzhTm1_2.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm1));//دقیقه آزیر 1
                        txtAzhL1_2.Text = csFunctions.TimeFormWithSecond(item.AzhL1.Value);//مدت آژیر 1
                        txtAzhTm2_2.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm2));
                        txtAzhL2_2.Text = csFunctions.TimeFormWithSecond(item.AzhL2.Value);
                        txtAzhTm3_2.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm3));
                        txtAzhL3_2.Text = csFunctions.TimeFormWithSecond(item.AzhL3.Value);
                        txtAzhTm4_2.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm4));
                        txtAzhL4_2.Text = csFunctions.TimeFormWithSecond(item.AzhL4.Value);
                        txtAzhTm5_2.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm5));
                        txtAzhL5_2.Text = csFunctions.TimeFormWithSecond(item.AzhL5.Value);
                        txtAzhTm6_2.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm6));
                        txtAzhL6_2.Text = csFunctions.TimeFormWithSecond(item.AzhL6.Value);
                        txtAzhTm7_2.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm7));
                        txtAzhL7_2.Text = csFunctions.TimeFormWithSecond(item.AzhL7.Value);
                        txtAzhTm8_2.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm8));
                        txtAzhL8_2.Text = csFunctions.TimeFormWithSecond(item.AzhL8.Value);
                        txtAzhTm9_2.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm9));
                        txtAzhL9_2.Text = csFunctions.TimeFormWithSecond(item.AzhL9.Value);
                        txtAzhTm10_2.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm10));
                        txtAzhL10_2.Text = csFunctions.TimeFormWithSecond(item.AzhL10.Value);
                    }
                    // Day 3 fills the _3 boxes, written back into list index 2.
                    if (item.DayOfWeek == 3)
                    {
                        txtAzhTm1_3.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm1));//دقیقه آزیر 1
                        txtAzhL1_3.Text = csFunctions.TimeFormWithSecond(item.AzhL1.Value);//مدت آژیر 1
                        txtAzhTm2_3.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm2));
                        txtAzhL2_3.Text = csFunctions.TimeFormWithSecond(item.AzhL2.Value);
                        txtAzhTm3_3.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm3));
                        txtAzhL3_3.Text = csFunctions.TimeFormWithSecond(item.AzhL3.Value);
                        txtAzhTm4_3.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm4));
                        txtAzhL4_3.Text = csFunctions.TimeFormWithSecond(item.AzhL4.Value);
                        txtAzhTm5_3.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm5));
                        txtAzhL5_3.Text = csFunctions.TimeFormWithSecond(item.AzhL5.Value);
                        txtAzhTm6_3.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm6));
                        txtAzhL6_3.Text = csFunctions.TimeFormWithSecond(item.AzhL6.Value);
                        txtAzhTm7_3.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm7));
                        txtAzhL7_3.Text = csFunctions.TimeFormWithSecond(item.AzhL7.Value);
                        txtAzhTm8_3.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm8));
                        txtAzhL8_3.Text = csFunctions.TimeFormWithSecond(item.AzhL8.Value);
                        txtAzhTm9_3.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm9));
                        txtAzhL9_3.Text = csFunctions.TimeFormWithSecond(item.AzhL9.Value);
                        txtAzhTm10_3.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm10));
                        txtAzhL10_3.Text = csFunctions.TimeFormWithSecond(item.AzhL10.Value);
                    }
                    // Day 4 fills the _4 boxes, written back into list index 3.
                    if (item.DayOfWeek == 4)
                    {
                        txtAzhTm1_4.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm1));//دقیقه آزیر 1
                        txtAzhL1_4.Text = csFunctions.TimeFormWithSecond(item.AzhL1.Value);//مدت آژیر 1
                        txtAzhTm2_4.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm2));
                        txtAzhL2_4.Text = csFunctions.TimeFormWithSecond(item.AzhL2.Value);
                        txtAzhTm3_4.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm3));
                        txtAzhL3_4.Text = csFunctions.TimeFormWithSecond(item.AzhL3.Value);
                        txtAzhTm4_4.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm4));
                        txtAzhL4_4.Text = csFunctions.TimeFormWithSecond(item.AzhL4.Value);
                        txtAzhTm5_4.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm5));
                        txtAzhL5_4.Text = csFunctions.TimeFormWithSecond(item.AzhL5.Value);
                        txtAzhTm6_4.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm6));
                        txtAzhL6_4.Text = csFunctions.TimeFormWithSecond(item.AzhL6.Value);
                        txtAzhTm7_4.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm7));
                        txtAzhL7_4.Text = csFunctions.TimeFormWithSecond(item.AzhL7.Value);
                        txtAzhTm8_4.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm8));
                        txtAzhL8_4.Text = csFunctions.TimeFormWithSecond(item.AzhL8.Value);
                        txtAzhTm9_4.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm9));
                        txtAzhL9_4.Text = csFunctions.TimeFormWithSecond(item.AzhL9.Value);
                        txtAzhTm10_4.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm10));
                        txtAzhL10_4.Text = csFunctions.TimeFormWithSecond(item.AzhL10.Value);
                    }
                    // Day 5 fills the _5 boxes, written back into list index 4.
                    if (item.DayOfWeek == 5)
                    {
                        txtAzhTm1_5.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm1));//دقیقه آزیر 1
                        txtAzhL1_5.Text = csFunctions.TimeFormWithSecond(item.AzhL1.Value);//مدت آژیر 1
                        txtAzhTm2_5.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm2));
                        txtAzhL2_5.Text = csFunctions.TimeFormWithSecond(item.AzhL2.Value);
                        txtAzhTm3_5.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm3));
                        txtAzhL3_5.Text = csFunctions.TimeFormWithSecond(item.AzhL3.Value);
                        txtAzhTm4_5.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm4));
                        txtAzhL4_5.Text = csFunctions.TimeFormWithSecond(item.AzhL4.Value);
                        txtAzhTm5_5.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm5));
                        txtAzhL5_5.Text = csFunctions.TimeFormWithSecond(item.AzhL5.Value);
                        txtAzhTm6_5.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm6));
                        txtAzhL6_5.Text = csFunctions.TimeFormWithSecond(item.AzhL6.Value);
                        txtAzhTm7_5.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm7));
                        txtAzhL7_5.Text = csFunctions.TimeFormWithSecond(item.AzhL7.Value);
                        txtAzhTm8_5.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm8));
                        txtAzhL8_5.Text = csFunctions.TimeFormWithSecond(item.AzhL8.Value);
                        txtAzhTm9_5.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm9));
                        txtAzhL9_5.Text = csFunctions.TimeFormWithSecond(item.AzhL9.Value);
                        txtAzhTm10_5.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm10));
                        txtAzhL10_5.Text = csFunctions.TimeFormWithSecond(item.AzhL10.Value);
                    }
                    // Day 6 fills the _6 boxes, written back into list index 5.
                    if (item.DayOfWeek == 6)
                    {
                        txtAzhTm1_6.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm1));//دقیقه آزیر 1
                        txtAzhL1_6.Text = csFunctions.TimeFormWithSecond(item.AzhL1.Value);//مدت آژیر 1
                        txtAzhTm2_6.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm2));
                        txtAzhL2_6.Text = csFunctions.TimeFormWithSecond(item.AzhL2.Value);
                        txtAzhTm3_6.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm3));
                        txtAzhL3_6.Text = csFunctions.TimeFormWithSecond(item.AzhL3.Value);
                        txtAzhTm4_6.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm4));
                        txtAzhL4_6.Text = csFunctions.TimeFormWithSecond(item.AzhL4.Value);
                        txtAzhTm5_6.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm5));
                        txtAzhL5_6.Text = csFunctions.TimeFormWithSecond(item.AzhL5.Value);
                        txtAzhTm6_6.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm6));
                        txtAzhL6_6.Text = csFunctions.TimeFormWithSecond(item.AzhL6.Value);
                        txtAzhTm7_6.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm7));
                        txtAzhL7_6.Text = csFunctions.TimeFormWithSecond(item.AzhL7.Value);
                        txtAzhTm8_6.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm8));
                        txtAzhL8_6.Text = csFunctions.TimeFormWithSecond(item.AzhL8.Value);
                        txtAzhTm9_6.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm9));
                        txtAzhL9_6.Text = csFunctions.TimeFormWithSecond(item.AzhL9.Value);
                        txtAzhTm10_6.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm10));
                        txtAzhL10_6.Text = csFunctions.TimeFormWithSecond(item.AzhL10.Value);
                    }
                    // Day 7 is the last branch; a DayOfWeek above 7 falls through every check and
                    // changes no box.
                    if (item.DayOfWeek == 7)
                    {
                        txtAzhTm1_7.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm1));//دقیقه آزیر 1
                        txtAzhL1_7.Text = csFunctions.TimeFormWithSecond(item.AzhL1.Value);//مدت آژیر 1
                        txtAzhTm2_7.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm2));
                        txtAzhL2_7.Text = csFunctions.TimeFormWithSecond(item.AzhL2.Value);
                        txtAzhTm3_7.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm3));
                        txtAzhL3_7.Text = csFunctions.TimeFormWithSecond(item.AzhL3.Value);
                        txtAzhTm4_7.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm4));
                        txtAzhL4_7.Text = csFunctions.TimeFormWithSecond(item.AzhL4.Value);
                        txtAzhTm5_7.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm5));
                        txtAzhL5_7.Text = csFunctions.TimeFormWithSecond(item.AzhL5.Value);
                        txtAzhTm6_7.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm6));
                        txtAzhL6_7.Text = csFunctions.TimeFormWithSecond(item.AzhL6.Value);
                        txtAzhTm7_7.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm7));
                        txtAzhL7_7.Text = csFunctions.TimeFormWithSecond(item.AzhL7.Value);
                        txtAzhTm8_7.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm8));
                        txtAzhL8_7.Text = csFunctions.TimeFormWithSecond(item.AzhL8.Value);
                        txtAzhTm9_7.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm9));
                        txtAzhL9_7.Text = csFunctions.TimeFormWithSecond(item.AzhL9.Value);
                        txtAzhTm10_7.Text = csFunctions.TimeForm(csFunctions.Min2Time((int)item.AzhTm10));
                        txtAzhL10_7.Text = csFunctions.TimeFormWithSecond(item.AzhL10.Value);
                    }
                }
            }
            else
            {
                // With no rows for this device, all 140 boxes are set to the zero time so nothing
                // from a previously shown device remains. A save with no rows stored then takes
                // the insert branch for this device.
                txtAzhTm1_1.Text = csFunctions.TimeForm(0);//دقیقه آزیر 1
                txtAzhL1_1.Text = csFunctions.TimeFormWithSecond(0);//مدت آژیر 1
                txtAzhTm2_1.Text = csFunctions.TimeForm(0);
                txtAzhL2_1.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm3_1.Text = csFunctions.TimeForm(0);
                txtAzhL3_1.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm4_1.Text = csFunctions.TimeForm(0);
                txtAzhL4_1.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm5_1.Text = csFunctions.TimeForm(0);
                txtAzhL5_1.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm6_1.Text = csFunctions.TimeForm(0);
                txtAzhL6_1.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm7_1.Text = csFunctions.TimeForm(0);
                txtAzhL7_1.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm8_1.Text = csFunctions.TimeForm(0);
                txtAzhL8_1.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm9_1.Text = csFunctions.TimeForm(0);
                txtAzhL9_1.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm10_1.Text = csFunctions.TimeForm(0);
                txtAzhL10_1.Text = csFunctions.TimeFormWithSecond(0);

                // The same reset for day 2; each block covers all ten slots of one day, in day
                // order 1 to 7.
                txtAzhTm1_2.Text = csFunctions.TimeForm(0);//دقیقه آزیر 1
                txtAzhL1_2.Text = csFunctions.TimeFormWithSecond(0);//مدت آژیر 1
                txtAzhTm2_2.Text = csFunctions.TimeForm(0);
                txtAzhL2_2.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm3_2.Text = csFunctions.TimeForm(0);
                txtAzhL3_2.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm4_2.Text = csFunctions.TimeForm(0);
                txtAzhL4_2.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm5_2.Text = csFunctions.TimeForm(0);
                txtAzhL5_2.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm6_2.Text = csFunctions.TimeForm(0);
                txtAzhL6_2.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm7_2.Text = csFunctions.TimeForm(0);
                txtAzhL7_2.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm8_2.Text = csFunctions.TimeForm(0);
                txtAzhL8_2.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm9_2.Text = csFunctions.TimeForm(0);
                txtAzhL9_2.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm10_2.Text = csFunctions.TimeForm(0);
                txtAzhL10_2.Text = csFunctions.TimeFormWithSecond(0);

                txtAzhTm1_3.Text = csFunctions.TimeForm(0);//دقیقه آزیر 1
                txtAzhL1_3.Text = csFunctions.TimeFormWithSecond(0);//مدت آژیر 1
                txtAzhTm2_3.Text = csFunctions.TimeForm(0);
                txtAzhL2_3.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm3_3.Text = csFunctions.TimeForm(0);
                txtAzhL3_3.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm4_3.Text = csFunctions.TimeForm(0);
                txtAzhL4_3.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm5_3.Text = csFunctions.TimeForm(0);
                txtAzhL5_3.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm6_3.Text = csFunctions.TimeForm(0);
                txtAzhL6_3.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm7_3.Text = csFunctions.TimeForm(0);
                txtAzhL7_3.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm8_3.Text = csFunctions.TimeForm(0);
                txtAzhL8_3.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm9_3.Text = csFunctions.TimeForm(0);
                txtAzhL9_3.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm10_3.Text = csFunctions.TimeForm(0);
                txtAzhL10_3.Text = csFunctions.TimeFormWithSecond(0);

                txtAzhTm1_4.Text = csFunctions.TimeForm(0);//دقیقه آزیر 1
                txtAzhL1_4.Text = csFunctions.TimeFormWithSecond(0);//مدت آژیر 1
                txtAzhTm2_4.Text = csFunctions.TimeForm(0);
                txtAzhL2_4.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm3_4.Text = csFunctions.TimeForm(0);
                txtAzhL3_4.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm4_4.Text = csFunctions.TimeForm(0);
                txtAzhL4_4.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm5_4.Text = csFunctions.TimeForm(0);
                txtAzhL5_4.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm6_4.Text = csFunctions.TimeForm(0);
                txtAzhL6_4.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm7_4.Text = csFunctions.TimeForm(0);
                txtAzhL7_4.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm8_4.Text = csFunctions.TimeForm(0);
                txtAzhL8_4.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm9_4.Text = csFunctions.TimeForm(0);
                txtAzhL9_4.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm10_4.Text = csFunctions.TimeForm(0);
                txtAzhL10_4.Text = csFunctions.TimeFormWithSecond(0);

                txtAzhTm1_5.Text = csFunctions.TimeForm(0);//دقیقه آزیر 1
                txtAzhL1_5.Text = csFunctions.TimeFormWithSecond(0);//مدت آژیر 1
                txtAzhTm2_5.Text = csFunctions.TimeForm(0);
                txtAzhL2_5.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm3_5.Text = csFunctions.TimeForm(0);
                txtAzhL3_5.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm4_5.Text = csFunctions.TimeForm(0);
                txtAzhL4_5.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm5_5.Text = csFunctions.TimeForm(0);
                txtAzhL5_5.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm6_5.Text = csFunctions.TimeForm(0);
                txtAzhL6_5.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm7_5.Text = csFunctions.TimeForm(0);
                txtAzhL7_5.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm8_5.Text = csFunctions.TimeForm(0);
                txtAzhL8_5.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm9_5.Text = csFunctions.TimeForm(0);
                txtAzhL9_5.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm10_5.Text = csFunctions.TimeForm(0);
                txtAzhL10_5.Text = csFunctions.TimeFormWithSecond(0);

                txtAzhTm1_6.Text = csFunctions.TimeForm(0);//دقیقه آزیر 1
                txtAzhL1_6.Text = csFunctions.TimeFormWithSecond(0);//مدت آژیر 1
                txtAzhTm2_6.Text = csFunctions.TimeForm(0);
                txtAzhL2_6.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm3_6.Text = csFunctions.TimeForm(0);
                txtAzhL3_6.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm4_6.Text = csFunctions.TimeForm(0);
                txtAzhL4_6.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm5_6.Text = csFunctions.TimeForm(0);
                txtAzhL5_6.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm6_6.Text = csFunctions.TimeForm(0);
                txtAzhL6_6.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm7_6.Text = csFunctions.TimeForm(0);
                txtAzhL7_6.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm8_6.Text = csFunctions.TimeForm(0);
                txtAzhL8_6.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm9_6.Text = csFunctions.TimeForm(0);
                txtAzhL9_6.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm10_6.Text = csFunctions.TimeForm(0);
                txtAzhL10_6.Text = csFunctions.TimeFormWithSecond(0);

                // Last block, day 7. After it every box holds the text TimeForm(0) or
                // TimeFormWithSecond(0) returns, which a save then parses back.
                txtAzhTm1_7.Text = csFunctions.TimeForm(0);//دقیقه آزیر 1
                txtAzhL1_7.Text = csFunctions.TimeFormWithSecond(0);//مدت آژیر 1
                txtAzhTm2_7.Text = csFunctions.TimeForm(0);
                txtAzhL2_7.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm3_7.Text = csFunctions.TimeForm(0);
                txtAzhL3_7.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm4_7.Text = csFunctions.TimeForm(0);
                txtAzhL4_7.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm5_7.Text = csFunctions.TimeForm(0);
                txtAzhL5_7.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm6_7.Text = csFunctions.TimeForm(0);
                txtAzhL6_7.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm7_7.Text = csFunctions.TimeForm(0);
                txtAzhL7_7.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm8_7.Text = csFunctions.TimeForm(0);
                txtAzhL8_7.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm9_7.Text = csFunctions.TimeForm(0);
                txtAzhL9_7.Text = csFunctions.TimeFormWithSecond(0);
                txtAzhTm10_7.Text = csFunctions.TimeForm(0);
                txtAzhL10_7.Text = csFunctions.TimeFormWithSecond(0);
            }
        }
       
        /// <summary>
        /// Throws away unsaved edits by reloading the boxes from the store for the device in
        /// txtDEVICENO. Page_Load has already run on this postback, so any pending search has been
        /// applied first.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // Parsing the box here also means a non-numeric device number throws before anything
            // is reloaded.
            ShowData(short.Parse(txtDEVICENO.Text));

        }

        /// <summary>
        /// Asks the device to clear its alarm timetable by sending a seven-entry array of default
        /// records. It uses the same PwCommnication setup as btnSend_Click, but passes true as the
        /// first argument where sending passes false. The stored AZHIR rows are not touched, so a
        /// later send pushes the stored times again.
        /// </summary>
        protected void btnDeleteAll_Click(object sender, EventArgs e)
        {
            // PARMFILE supplies the retry count and the NotDeleteMem flag, and Conf supplies the
            // block length. Both are read before the try, so a failure while reading them is not
            // turned into the message below.
            PARMFILE parm = stCoreProvider.useParmfileDate();
            Conf conf = stCoreProvider.getconf();
            // The channel lookup sits outside the try. A channel that is not found only fails on
            // first use at obj.ECHO, which is inside the try and is reported by the catch message.
            CHANNEL obj = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtDEVICENO.Text));//دستگاهها
            // From here on, any exception goes to the single catch below, which replaces the
            // header text. That covers a channel that was not found, a value that cannot be read
            // or converted, and the send itself.
            try
            {
                // Seven entries, one per day, left at their default values; btnSend_Click instead
                // fills 70 entries, ten per day.
                ALARM_RECORD_TYPE[] AzhCycle = new ALARM_RECORD_TYPE[7];
                // Int16 result code that say_result turns into text.
                Int16 Result = 0;

                // Enum.Parse accepts the numeric text of ECHO, so an ECHO of 3 selects the
                // ClockTypes value 3. A number that names no member still parses, while
                // non-numeric text that matches no member name throws ArgumentException.
                ClockTypes aType = (ClockTypes)Enum.Parse(typeof(ClockTypes), obj.ECHO.Value.ToString());
                // The header names the device. Here the send result is appended after it with a
                // line break, whereas btnSend_Click replaces its header.
                UcMessageBox1.Text = string.Format("حذف کلی زمانهای آژیر دستگاه شماره {0} ", obj.DEVICENUM);
                // Block length and retry count come from the settings and reach the communication
                // object unchanged apart from this UInt16 cast.
                UInt16 blklen = (UInt16)conf.blklen.Value;
                Byte maxtry = parm.MaxRetry;
                // The baud rate comes from the channel's SPEED code. A code of 2 gives 19200, and
                // 1 or any other code keeps the 115200 default, so SPEED 5 still sends at 115200.
                Int32 baudrate = 115200;
                if (obj.SPEED.Value == 1)
                    baudrate = 115200;
                else if (obj.SPEED.Value == 2)
                    baudrate = 19200;
                // A NotDeleteMem with no value counts as false.
                bool NotDeleteMem = parm.NotDeleteMem == null ? false : parm.NotDeleteMem.Value;
                // Both device handlers build PwCommnication from the same eight values in the same
                // order, so a change to its constructor must be made in both. The device number is
                // cast to UInt16, so in the default unchecked context a stored -1 would become
                // 65535.
                PwCommnication objnm = new PwCommnication(aType, blklen, maxtry, baudrate, NotDeleteMem, obj.IPEthernet, obj.UDPPortNo, (UInt16)obj.DEVICENUM);
                // Passes true plus the seven default records; the returned code is turned into
                // text by say_result below.
                Result = objnm.SendAlarms(true, AzhCycle);
                // The result text goes on a new line under the header rather than replacing it.
                UcMessageBox1.Text += "<br>" + objnm.say_result(Result);
            }
            catch
            {
                // Every exception in the try produces this one message, an error finding the
                // computer, which replaces the header, so the cause itself is not shown.
                UcMessageBox1.Text = "خطا در یافتن کامپیوتر";
            }
        }

        /// <summary>
        /// Writes the 140 boxes back to the store for the device in txtDEVICENO. Existing rows are
        /// updated by list position, with lst[0] taking the day 1 boxes through lst[6] taking day
        /// 7. With no rows, seven new rows for days 1 to 7 are inserted, and the handler calls
        /// itself once so the same values go through the update path. Nothing is sent to the device
        /// here.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // The same lookup ShowData uses, done again so the update writes onto the stored row
            // objects.
            List<AZHIR> lst = stCoreProvider.AZHIR_GetAllRowsByDeviceNo(short.Parse(txtDEVICENO.Text));
            // The update branch indexes lst[0] to lst[6] directly, so it needs at least seven
            // rows, with row i holding day i+1. With fewer rows, the first absent index throws
            // ArgumentOutOfRangeException before AZHIR_Update, so the store is unchanged. Rows
            // beyond the seventh are left as they are.
            if (lst.Count > 0)
            {
                //روز شنبه
                lst[0].AzhTm1 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm1_1.Text.Replace(":", "")));
                // Length text has its colons removed and the rest goes to Time2Sec as a string, so
                // a box reading 00:01:30 arrives as 000130.
                lst[0].AzhL1 = csFunctions.Time2Sec(txtAzhL1_1.Text.Replace(":", ""));
                // Start time text loses its colons and is parsed as a short before Time2Min, so a
                // box reading 07:30 becomes the number 730. Text that is empty or not a number
                // after that throws FormatException, which ends the save before the store is
                // written. The result of Time2Min is cast back to short.
                lst[0].AzhTm2 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm2_1.Text.Replace(":", "")));
                lst[0].AzhL2 = csFunctions.Time2Sec(txtAzhL2_1.Text.Replace(":", ""));
                lst[0].AzhTm3 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm3_1.Text.Replace(":", "")));
                lst[0].AzhL3 = csFunctions.Time2Sec(txtAzhL3_1.Text.Replace(":", ""));
                lst[0].AzhTm4 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm4_1.Text.Replace(":", "")));
                lst[0].AzhL4 = csFunctions.Time2Sec(txtAzhL4_1.Text.Replace(":", ""));
                lst[0].AzhTm5 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm5_1.Text.Replace(":", "")));
                lst[0].AzhL5 = csFunctions.Time2Sec(txtAzhL5_1.Text.Replace(":", ""));
                lst[0].AzhTm6 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm6_1.Text.Replace(":", "")));
                lst[0].AzhL6 = csFunctions.Time2Sec(txtAzhL6_1.Text.Replace(":", ""));
                lst[0].AzhTm7 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm7_1.Text.Replace(":", "")));
                lst[0].AzhL7 = csFunctions.Time2Sec(txtAzhL7_1.Text.Replace(":", ""));
                lst[0].AzhTm8 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm8_1.Text.Replace(":", "")));
                lst[0].AzhL8 = csFunctions.Time2Sec(txtAzhL8_1.Text.Replace(":", ""));
                lst[0].AzhTm9 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm9_1.Text.Replace(":", "")));
                lst[0].AzhL9 = csFunctions.Time2Sec(txtAzhL9_1.Text.Replace(":", ""));
                lst[0].AzhTm10 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm10_1.Text.Replace(":", "")));
                lst[0].AzhL10 = csFunctions.Time2Sec(txtAzhL10_1.Text.Replace(":", ""));
                //روز یکشنبه
                lst[1].AzhTm1 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm1_2.Text.Replace(":", "")));
                // Second row, from the boxes ending in _2, converted slot for slot like the first.
                lst[1].AzhL1 = csFunctions.Time2Sec(txtAzhL1_2.Text.Replace(":", ""));
                lst[1].AzhTm2 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm2_2.Text.Replace(":", "")));
                lst[1].AzhL2 = csFunctions.Time2Sec(txtAzhL2_2.Text.Replace(":", ""));
                lst[1].AzhTm3 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm3_2.Text.Replace(":", "")));
                lst[1].AzhL3 = csFunctions.Time2Sec(txtAzhL3_2.Text.Replace(":", ""));
                lst[1].AzhTm4 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm4_2.Text.Replace(":", "")));
                lst[1].AzhL4 = csFunctions.Time2Sec(txtAzhL4_2.Text.Replace(":", ""));
                lst[1].AzhTm5 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm5_2.Text.Replace(":", "")));
                lst[1].AzhL5 = csFunctions.Time2Sec(txtAzhL5_2.Text.Replace(":", ""));
                lst[1].AzhTm6 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm6_2.Text.Replace(":", "")));
                lst[1].AzhL6 = csFunctions.Time2Sec(txtAzhL6_2.Text.Replace(":", ""));
                lst[1].AzhTm7 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm7_2.Text.Replace(":", "")));
                lst[1].AzhL7 = csFunctions.Time2Sec(txtAzhL7_2.Text.Replace(":", ""));
                lst[1].AzhTm8 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm8_2.Text.Replace(":", "")));
                lst[1].AzhL8 = csFunctions.Time2Sec(txtAzhL8_2.Text.Replace(":", ""));
                lst[1].AzhTm9 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm9_2.Text.Replace(":", "")));
                lst[1].AzhL9 = csFunctions.Time2Sec(txtAzhL9_2.Text.Replace(":", ""));
                lst[1].AzhTm10 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm10_2.Text.Replace(":", "")));
                lst[1].AzhL10 = csFunctions.Time2Sec(txtAzhL10_2.Text.Replace(":", ""));
                //روز دوشنبه
                lst[2].AzhTm1 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm1_3.Text.Replace(":", "")));
                // Third row, from the _3 boxes.
                lst[2].AzhL1 = csFunctions.Time2Sec(txtAzhL1_3.Text.Replace(":", ""));
                lst[2].AzhTm2 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm2_3.Text.Replace(":", "")));
                lst[2].AzhL2 = csFunctions.Time2Sec(txtAzhL2_3.Text.Replace(":", ""));
                lst[2].AzhTm3 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm3_3.Text.Replace(":", "")));
                lst[2].AzhL3 = csFunctions.Time2Sec(txtAzhL3_3.Text.Replace(":", ""));
                lst[2].AzhTm4 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm4_3.Text.Replace(":", "")));
                lst[2].AzhL4 = csFunctions.Time2Sec(txtAzhL4_3.Text.Replace(":", ""));
                lst[2].AzhTm5 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm5_3.Text.Replace(":", "")));
                lst[2].AzhL5 = csFunctions.Time2Sec(txtAzhL5_3.Text.Replace(":", ""));
                lst[2].AzhTm6 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm6_3.Text.Replace(":", "")));
                lst[2].AzhL6 = csFunctions.Time2Sec(txtAzhL6_3.Text.Replace(":", ""));
                lst[2].AzhTm7 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm7_3.Text.Replace(":", "")));
                lst[2].AzhL7 = csFunctions.Time2Sec(txtAzhL7_3.Text.Replace(":", ""));
                lst[2].AzhTm8 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm8_3.Text.Replace(":", "")));
                lst[2].AzhL8 = csFunctions.Time2Sec(txtAzhL8_3.Text.Replace(":", ""));
                lst[2].AzhTm9 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm9_3.Text.Replace(":", "")));
                lst[2].AzhL9 = csFunctions.Time2Sec(txtAzhL9_3.Text.Replace(":", ""));
                lst[2].AzhTm10 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm10_3.Text.Replace(":", "")));
                lst[2].AzhL10 = csFunctions.Time2Sec(txtAzhL10_3.Text.Replace(":", ""));
                //روز سه شنبه
                lst[3].AzhTm1 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm1_4.Text.Replace(":", "")));
                // Fourth row, from the _4 boxes.
                lst[3].AzhL1 = csFunctions.Time2Sec(txtAzhL1_4.Text.Replace(":", ""));
                lst[3].AzhTm2 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm2_4.Text.Replace(":", "")));
                lst[3].AzhL2 = csFunctions.Time2Sec(txtAzhL2_4.Text.Replace(":", ""));
                lst[3].AzhTm3 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm3_4.Text.Replace(":", "")));
                lst[3].AzhL3 = csFunctions.Time2Sec(txtAzhL3_4.Text.Replace(":", ""));
                lst[3].AzhTm4 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm4_4.Text.Replace(":", "")));
                lst[3].AzhL4 = csFunctions.Time2Sec(txtAzhL4_4.Text.Replace(":", ""));
                lst[3].AzhTm5 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm5_4.Text.Replace(":", "")));
                lst[3].AzhL5 = csFunctions.Time2Sec(txtAzhL5_4.Text.Replace(":", ""));
                lst[3].AzhTm6 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm6_4.Text.Replace(":", "")));
                lst[3].AzhL6 = csFunctions.Time2Sec(txtAzhL6_4.Text.Replace(":", ""));
                lst[3].AzhTm7 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm7_4.Text.Replace(":", "")));
                lst[3].AzhL7 = csFunctions.Time2Sec(txtAzhL7_4.Text.Replace(":", ""));
                lst[3].AzhTm8 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm8_4.Text.Replace(":", "")));
                lst[3].AzhL8 = csFunctions.Time2Sec(txtAzhL8_4.Text.Replace(":", ""));
                lst[3].AzhTm9 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm9_4.Text.Replace(":", "")));
                lst[3].AzhL9 = csFunctions.Time2Sec(txtAzhL9_4.Text.Replace(":", ""));
                lst[3].AzhTm10 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm10_4.Text.Replace(":", "")));
                lst[3].AzhL10 = csFunctions.Time2Sec(txtAzhL10_4.Text.Replace(":", ""));
                //روز چهار شنبه
                lst[4].AzhTm1 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm1_5.Text.Replace(":", "")));
                // Fifth row, from the _5 boxes.
                lst[4].AzhL1 = csFunctions.Time2Sec(txtAzhL1_5.Text.Replace(":", ""));
                lst[4].AzhTm2 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm2_5.Text.Replace(":", "")));
                lst[4].AzhL2 = csFunctions.Time2Sec(txtAzhL2_5.Text.Replace(":", ""));
                lst[4].AzhTm3 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm3_5.Text.Replace(":", "")));
                lst[4].AzhL3 = csFunctions.Time2Sec(txtAzhL3_5.Text.Replace(":", ""));
                lst[4].AzhTm4 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm4_5.Text.Replace(":", "")));
                lst[4].AzhL4 = csFunctions.Time2Sec(txtAzhL4_5.Text.Replace(":", ""));
                lst[4].AzhTm5 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm5_5.Text.Replace(":", "")));
                lst[4].AzhL5 = csFunctions.Time2Sec(txtAzhL5_5.Text.Replace(":", ""));
                lst[4].AzhTm6 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm6_5.Text.Replace(":", "")));
                lst[4].AzhL6 = csFunctions.Time2Sec(txtAzhL6_5.Text.Replace(":", ""));
                lst[4].AzhTm7 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm7_5.Text.Replace(":", "")));
                lst[4].AzhL7 = csFunctions.Time2Sec(txtAzhL7_5.Text.Replace(":", ""));
                lst[4].AzhTm8 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm8_5.Text.Replace(":", "")));
                lst[4].AzhL8 = csFunctions.Time2Sec(txtAzhL8_5.Text.Replace(":", ""));
                lst[4].AzhTm9 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm9_5.Text.Replace(":", "")));
                lst[4].AzhL9 = csFunctions.Time2Sec(txtAzhL9_5.Text.Replace(":", ""));
                lst[4].AzhTm10 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm10_5.Text.Replace(":", "")));
                lst[4].AzhL10 = csFunctions.Time2Sec(txtAzhL10_5.Text.Replace(":", ""));
                 //روز پنجشنبه
                lst[5].AzhTm1 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm1_6.Text.Replace(":", "")));
                // Sixth row, from the _6 boxes.
                lst[5].AzhL1 = csFunctions.Time2Sec(txtAzhL1_6.Text.Replace(":", ""));
                lst[5].AzhTm2 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm2_6.Text.Replace(":", "")));
                lst[5].AzhL2 = csFunctions.Time2Sec(txtAzhL2_6.Text.Replace(":", ""));
                lst[5].AzhTm3 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm3_6.Text.Replace(":", "")));
                lst[5].AzhL3 = csFunctions.Time2Sec(txtAzhL3_6.Text.Replace(":", ""));
                lst[5].AzhTm4 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm4_6.Text.Replace(":", "")));
                lst[5].AzhL4 = csFunctions.Time2Sec(txtAzhL4_6.Text.Replace(":", ""));
                lst[5].AzhTm5 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm5_6.Text.Replace(":", "")));
                lst[5].AzhL5 = csFunctions.Time2Sec(txtAzhL5_6.Text.Replace(":", ""));
                lst[5].AzhTm6 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm6_6.Text.Replace(":", "")));
                lst[5].AzhL6 = csFunctions.Time2Sec(txtAzhL6_6.Text.Replace(":", ""));
                lst[5].AzhTm7 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm7_6.Text.Replace(":", "")));
                lst[5].AzhL7 = csFunctions.Time2Sec(txtAzhL7_6.Text.Replace(":", ""));
                lst[5].AzhTm8 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm8_6.Text.Replace(":", "")));
                lst[5].AzhL8 = csFunctions.Time2Sec(txtAzhL8_6.Text.Replace(":", ""));
                lst[5].AzhTm9 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm9_6.Text.Replace(":", "")));
                lst[5].AzhL9 = csFunctions.Time2Sec(txtAzhL9_6.Text.Replace(":", ""));
                lst[5].AzhTm10 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm10_6.Text.Replace(":", "")));
                lst[5].AzhL10 = csFunctions.Time2Sec(txtAzhL10_6.Text.Replace(":", ""));
                //روز جمعه
                lst[6].AzhTm1 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm1_7.Text.Replace(":", "")));
                // Seventh and last row, from the _7 boxes; every field of all seven rows is set
                // before the single update call below.
                lst[6].AzhL1 = csFunctions.Time2Sec(txtAzhL1_7.Text.Replace(":", ""));
                lst[6].AzhTm2 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm2_7.Text.Replace(":", "")));
                lst[6].AzhL2 = csFunctions.Time2Sec(txtAzhL2_7.Text.Replace(":", ""));
                lst[6].AzhTm3 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm3_7.Text.Replace(":", "")));
                lst[6].AzhL3 = csFunctions.Time2Sec(txtAzhL3_7.Text.Replace(":", ""));
                lst[6].AzhTm4 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm4_7.Text.Replace(":", "")));
                lst[6].AzhL4 = csFunctions.Time2Sec(txtAzhL4_7.Text.Replace(":", ""));
                lst[6].AzhTm5 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm5_7.Text.Replace(":", "")));
                lst[6].AzhL5 = csFunctions.Time2Sec(txtAzhL5_7.Text.Replace(":", ""));
                lst[6].AzhTm6 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm6_7.Text.Replace(":", "")));
                lst[6].AzhL6 = csFunctions.Time2Sec(txtAzhL6_7.Text.Replace(":", ""));
                lst[6].AzhTm7 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm7_7.Text.Replace(":", "")));
                lst[6].AzhL7 = csFunctions.Time2Sec(txtAzhL7_7.Text.Replace(":", ""));
                lst[6].AzhTm8 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm8_7.Text.Replace(":", "")));
                lst[6].AzhL8 = csFunctions.Time2Sec(txtAzhL8_7.Text.Replace(":", ""));
                lst[6].AzhTm9 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm9_7.Text.Replace(":", "")));
                lst[6].AzhL9 = csFunctions.Time2Sec(txtAzhL9_7.Text.Replace(":", ""));
                lst[6].AzhTm10 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm10_7.Text.Replace(":", "")));
                lst[6].AzhL10 = csFunctions.Time2Sec(txtAzhL10_7.Text.Replace(":", ""));

                // One call writes all rows back. If any parse above had thrown, control never gets
                // here, so this page either passes all seven rows to the store or none.
                stCoreProvider.AZHIR_Update(lst);
            }
            else
            {
                // Insert path for a device with no rows: one new AZHIR per day, each carrying
                // DeviceNo from txtDEVICENO and DayOfWeek 1 to 7, matching the _1 to _7 boxes
                // ShowData fills.
                AZHIR obj = new AZHIR();
                #region شنبه
                // DeviceNo is parsed again for each of the seven rows, so all of them carry the
                // same number.
                obj.DeviceNo = short.Parse(txtDEVICENO.Text);
                // DayOfWeek 1 is the day the _1 boxes show, and the day btnSend_Click maps to
                // device code 7.
                obj.DayOfWeek = 1;
                obj.AzhTm1 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm1_1.Text.Replace(":", "")));
                obj.AzhL1 = csFunctions.Time2Sec(txtAzhL1_1.Text.Replace(":", ""));
                obj.AzhTm2 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm2_1.Text.Replace(":", "")));
                obj.AzhL2 = csFunctions.Time2Sec(txtAzhL2_1.Text.Replace(":", ""));
                obj.AzhTm3 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm3_1.Text.Replace(":", "")));
                obj.AzhL3 = csFunctions.Time2Sec(txtAzhL3_1.Text.Replace(":", ""));
                obj.AzhTm4 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm4_1.Text.Replace(":", "")));
                obj.AzhL4 = csFunctions.Time2Sec(txtAzhL4_1.Text.Replace(":", ""));
                obj.AzhTm5 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm5_1.Text.Replace(":", "")));
                obj.AzhL5 = csFunctions.Time2Sec(txtAzhL5_1.Text.Replace(":", ""));
                obj.AzhTm6 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm6_1.Text.Replace(":", "")));
                obj.AzhL6 = csFunctions.Time2Sec(txtAzhL6_1.Text.Replace(":", ""));
                obj.AzhTm7 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm7_1.Text.Replace(":", "")));
                obj.AzhL7 = csFunctions.Time2Sec(txtAzhL7_1.Text.Replace(":", ""));
                obj.AzhTm8 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm8_1.Text.Replace(":", "")));
                obj.AzhL8 = csFunctions.Time2Sec(txtAzhL8_1.Text.Replace(":", ""));
                obj.AzhTm9 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm9_1.Text.Replace(":", "")));
                obj.AzhL9 = csFunctions.Time2Sec(txtAzhL9_1.Text.Replace(":", ""));
                obj.AzhTm10 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm10_1.Text.Replace(":", "")));
                obj.AzhL10 = csFunctions.Time2Sec(txtAzhL10_1.Text.Replace(":", ""));
                // Rows are appended in day order 1 to 7.
                lst.Add(obj);
                #endregion

                #region یکشنبه
                // obj is reused as the variable, but a fresh AZHIR is created for each day, so the
                // list holds seven distinct rows.
                obj = new AZHIR();
                obj.DeviceNo = short.Parse(txtDEVICENO.Text);
                // Day 2, filled from the _2 boxes.
                obj.DayOfWeek = 2;
                obj.AzhTm1 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm1_2.Text.Replace(":", "")));
                obj.AzhL1 = csFunctions.Time2Sec(txtAzhL1_2.Text.Replace(":", ""));
                obj.AzhTm2 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm2_2.Text.Replace(":", "")));
                obj.AzhL2 = csFunctions.Time2Sec(txtAzhL2_2.Text.Replace(":", ""));
                obj.AzhTm3 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm3_2.Text.Replace(":", "")));
                obj.AzhL3 = csFunctions.Time2Sec(txtAzhL3_2.Text.Replace(":", ""));
                obj.AzhTm4 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm4_2.Text.Replace(":", "")));
                obj.AzhL4 = csFunctions.Time2Sec(txtAzhL4_2.Text.Replace(":", ""));
                obj.AzhTm5 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm5_2.Text.Replace(":", "")));
                obj.AzhL5 = csFunctions.Time2Sec(txtAzhL5_2.Text.Replace(":", ""));
                obj.AzhTm6 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm6_2.Text.Replace(":", "")));
                obj.AzhL6 = csFunctions.Time2Sec(txtAzhL6_2.Text.Replace(":", ""));
                obj.AzhTm7 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm7_2.Text.Replace(":", "")));
                obj.AzhL7 = csFunctions.Time2Sec(txtAzhL7_2.Text.Replace(":", ""));
                obj.AzhTm8 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm8_2.Text.Replace(":", "")));
                obj.AzhL8 = csFunctions.Time2Sec(txtAzhL8_2.Text.Replace(":", ""));
                obj.AzhTm9 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm9_2.Text.Replace(":", "")));
                obj.AzhL9 = csFunctions.Time2Sec(txtAzhL9_2.Text.Replace(":", ""));
                obj.AzhTm10 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm10_2.Text.Replace(":", "")));
                obj.AzhL10 = csFunctions.Time2Sec(txtAzhL10_2.Text.Replace(":", ""));
                lst.Add(obj);
                #endregion

                #region دوشنبه
                obj = new AZHIR();
                obj.DeviceNo = short.Parse(txtDEVICENO.Text);
                // Day 3, filled from the _3 boxes.
                obj.DayOfWeek = 3;
                obj.AzhTm1 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm1_3.Text.Replace(":", "")));
                obj.AzhL1 = csFunctions.Time2Sec(txtAzhL1_3.Text.Replace(":", ""));
                obj.AzhTm2 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm2_3.Text.Replace(":", "")));
                obj.AzhL2 = csFunctions.Time2Sec(txtAzhL2_3.Text.Replace(":", ""));
                obj.AzhTm3 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm3_3.Text.Replace(":", "")));
                obj.AzhL3 = csFunctions.Time2Sec(txtAzhL3_3.Text.Replace(":", ""));
                obj.AzhTm4 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm4_3.Text.Replace(":", "")));
                obj.AzhL4 = csFunctions.Time2Sec(txtAzhL4_3.Text.Replace(":", ""));
                obj.AzhTm5 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm5_3.Text.Replace(":", "")));
                obj.AzhL5 = csFunctions.Time2Sec(txtAzhL5_3.Text.Replace(":", ""));
                obj.AzhTm6 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm6_3.Text.Replace(":", "")));
                obj.AzhL6 = csFunctions.Time2Sec(txtAzhL6_3.Text.Replace(":", ""));
                obj.AzhTm7 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm7_3.Text.Replace(":", "")));
                obj.AzhL7 = csFunctions.Time2Sec(txtAzhL7_3.Text.Replace(":", ""));
                obj.AzhTm8 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm8_3.Text.Replace(":", "")));
                obj.AzhL8 = csFunctions.Time2Sec(txtAzhL8_3.Text.Replace(":", ""));
                obj.AzhTm9 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm9_3.Text.Replace(":", "")));
                obj.AzhL9 = csFunctions.Time2Sec(txtAzhL9_3.Text.Replace(":", ""));
                obj.AzhTm10 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm10_3.Text.Replace(":", "")));
                obj.AzhL10 = csFunctions.Time2Sec(txtAzhL10_3.Text.Replace(":", ""));
                lst.Add(obj);
                #endregion

                #region سه شنبه
                obj = new AZHIR();
                obj.DeviceNo = short.Parse(txtDEVICENO.Text);
                // Day 4, filled from the _4 boxes.
                obj.DayOfWeek = 4;
                obj.AzhTm1 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm1_4.Text.Replace(":", "")));
                obj.AzhL1 = csFunctions.Time2Sec(txtAzhL1_4.Text.Replace(":", ""));
                obj.AzhTm2 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm2_4.Text.Replace(":", "")));
                obj.AzhL2 = csFunctions.Time2Sec(txtAzhL2_4.Text.Replace(":", ""));
                obj.AzhTm3 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm3_4.Text.Replace(":", "")));
                obj.AzhL3 = csFunctions.Time2Sec(txtAzhL3_4.Text.Replace(":", ""));
                obj.AzhTm4 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm4_4.Text.Replace(":", "")));
                obj.AzhL4 = csFunctions.Time2Sec(txtAzhL4_4.Text.Replace(":", ""));
                obj.AzhTm5 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm5_4.Text.Replace(":", "")));
                obj.AzhL5 = csFunctions.Time2Sec(txtAzhL5_4.Text.Replace(":", ""));
                obj.AzhTm6 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm6_4.Text.Replace(":", "")));
                obj.AzhL6 = csFunctions.Time2Sec(txtAzhL6_4.Text.Replace(":", ""));
                obj.AzhTm7 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm7_4.Text.Replace(":", "")));
                obj.AzhL7 = csFunctions.Time2Sec(txtAzhL7_4.Text.Replace(":", ""));
                obj.AzhTm8 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm8_4.Text.Replace(":", "")));
                obj.AzhL8 = csFunctions.Time2Sec(txtAzhL8_4.Text.Replace(":", ""));
                obj.AzhTm9 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm9_4.Text.Replace(":", "")));
                obj.AzhL9 = csFunctions.Time2Sec(txtAzhL9_4.Text.Replace(":", ""));
                obj.AzhTm10 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm10_4.Text.Replace(":", "")));
                obj.AzhL10 = csFunctions.Time2Sec(txtAzhL10_4.Text.Replace(":", ""));
                lst.Add(obj);
                #endregion

                #region چهارشنبه
                obj = new AZHIR();
                obj.DeviceNo = short.Parse(txtDEVICENO.Text);
                // Day 5, filled from the _5 boxes.
                obj.DayOfWeek = 5;
                obj.AzhTm1 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm1_5.Text.Replace(":", "")));
                obj.AzhL1 = csFunctions.Time2Sec(txtAzhL1_5.Text.Replace(":", ""));
                obj.AzhTm2 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm2_5.Text.Replace(":", "")));
                obj.AzhL2 = csFunctions.Time2Sec(txtAzhL2_5.Text.Replace(":", ""));
                obj.AzhTm3 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm3_5.Text.Replace(":", "")));
                obj.AzhL3 = csFunctions.Time2Sec(txtAzhL3_5.Text.Replace(":", ""));
                obj.AzhTm4 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm4_5.Text.Replace(":", "")));
                obj.AzhL4 = csFunctions.Time2Sec(txtAzhL4_5.Text.Replace(":", ""));
                obj.AzhTm5 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm5_5.Text.Replace(":", "")));
                obj.AzhL5 = csFunctions.Time2Sec(txtAzhL5_5.Text.Replace(":", ""));
                obj.AzhTm6 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm6_5.Text.Replace(":", "")));
                obj.AzhL6 = csFunctions.Time2Sec(txtAzhL6_5.Text.Replace(":", ""));
                obj.AzhTm7 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm7_5.Text.Replace(":", "")));
                obj.AzhL7 = csFunctions.Time2Sec(txtAzhL7_5.Text.Replace(":", ""));
                obj.AzhTm8 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm8_5.Text.Replace(":", "")));
                obj.AzhL8 = csFunctions.Time2Sec(txtAzhL8_5.Text.Replace(":", ""));
                obj.AzhTm9 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm9_5.Text.Replace(":", "")));
                obj.AzhL9 = csFunctions.Time2Sec(txtAzhL9_5.Text.Replace(":", ""));
                obj.AzhTm10 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm10_5.Text.Replace(":", "")));
                obj.AzhL10 = csFunctions.Time2Sec(txtAzhL10_5.Text.Replace(":", ""));
                lst.Add(obj);
                #endregion

                #region پنج شنبه
                obj = new AZHIR();
                obj.DeviceNo = short.Parse(txtDEVICENO.Text);
                // Day 6, filled from the _6 boxes.
                obj.DayOfWeek = 6;
                obj.AzhTm1 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm1_6.Text.Replace(":", "")));
                obj.AzhL1 = csFunctions.Time2Sec(txtAzhL1_6.Text.Replace(":", ""));
                obj.AzhTm2 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm2_6.Text.Replace(":", "")));
                obj.AzhL2 = csFunctions.Time2Sec(txtAzhL2_6.Text.Replace(":", ""));
                obj.AzhTm3 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm3_6.Text.Replace(":", "")));
                obj.AzhL3 = csFunctions.Time2Sec(txtAzhL3_6.Text.Replace(":", ""));
                obj.AzhTm4 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm4_6.Text.Replace(":", "")));
                obj.AzhL4 = csFunctions.Time2Sec(txtAzhL4_6.Text.Replace(":", ""));
                obj.AzhTm5 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm5_6.Text.Replace(":", "")));
                obj.AzhL5 = csFunctions.Time2Sec(txtAzhL5_6.Text.Replace(":", ""));
                obj.AzhTm6 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm6_6.Text.Replace(":", "")));
                obj.AzhL6 = csFunctions.Time2Sec(txtAzhL6_6.Text.Replace(":", ""));
                obj.AzhTm7 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm7_6.Text.Replace(":", "")));
                obj.AzhL7 = csFunctions.Time2Sec(txtAzhL7_6.Text.Replace(":", ""));
                obj.AzhTm8 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm8_6.Text.Replace(":", "")));
                obj.AzhL8 = csFunctions.Time2Sec(txtAzhL8_6.Text.Replace(":", ""));
                obj.AzhTm9 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm9_6.Text.Replace(":", "")));
                obj.AzhL9 = csFunctions.Time2Sec(txtAzhL9_6.Text.Replace(":", ""));
                obj.AzhTm10 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm10_6.Text.Replace(":", "")));
                obj.AzhL10 = csFunctions.Time2Sec(txtAzhL10_6.Text.Replace(":", ""));
                lst.Add(obj);
                #endregion

                #region جمعه
                obj = new AZHIR();
                obj.DeviceNo = short.Parse(txtDEVICENO.Text);
                // Day 7, filled from the _7 boxes, completes the set of seven.
                obj.DayOfWeek = 7;
                obj.AzhTm1 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm1_7.Text.Replace(":", "")));
                obj.AzhL1 = csFunctions.Time2Sec(txtAzhL1_7.Text.Replace(":", ""));
                obj.AzhTm2 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm2_7.Text.Replace(":", "")));
                obj.AzhL2 = csFunctions.Time2Sec(txtAzhL2_7.Text.Replace(":", ""));
                obj.AzhTm3 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm3_7.Text.Replace(":", "")));
                obj.AzhL3 = csFunctions.Time2Sec(txtAzhL3_7.Text.Replace(":", ""));
                obj.AzhTm4 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm4_7.Text.Replace(":", "")));
                obj.AzhL4 = csFunctions.Time2Sec(txtAzhL4_7.Text.Replace(":", ""));
                obj.AzhTm5 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm5_7.Text.Replace(":", "")));
                obj.AzhL5 = csFunctions.Time2Sec(txtAzhL5_7.Text.Replace(":", ""));
                obj.AzhTm6 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm6_7.Text.Replace(":", "")));
                obj.AzhL6 = csFunctions.Time2Sec(txtAzhL6_7.Text.Replace(":", ""));
                obj.AzhTm7 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm7_7.Text.Replace(":", "")));
                obj.AzhL7 = csFunctions.Time2Sec(txtAzhL7_7.Text.Replace(":", ""));
                obj.AzhTm8 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm8_7.Text.Replace(":", "")));
                obj.AzhL8 = csFunctions.Time2Sec(txtAzhL8_7.Text.Replace(":", ""));
                obj.AzhTm9 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm9_7.Text.Replace(":", "")));
                obj.AzhL9 = csFunctions.Time2Sec(txtAzhL9_7.Text.Replace(":", ""));
                obj.AzhTm10 = (short)csFunctions.Time2Min(short.Parse(txtAzhTm10_7.Text.Replace(":", "")));
                obj.AzhL10 = csFunctions.Time2Sec(txtAzhL10_7.Text.Replace(":", ""));
                lst.Add(obj);
                #endregion
                // All seven rows go to the store in one insert call.
                stCoreProvider.AZHIR_Insert(lst);
                // The handler runs itself again. Its fresh lookup is expected to find the rows
                // just inserted and take the update branch, writing the same box values onto them.
                // This depends on AZHIR_Insert making the rows visible to the next
                // AZHIR_GetAllRowsByDeviceNo call.
                btnSave_Click(sender, e);
            }
            // The saved message is set after either branch; after an insert it is set twice, once
            // by the inner call and once here.
            UcMessageBox1.Text = "ذخیره شد";
        }

        /// <summary>
        /// Sends the stored timetable to the device, not the boxes, so unsaved edits must be saved
        /// first. Rows are packed ten records per day into a 70-entry array. Each record carries a
        /// day code plus a start and a length read by reflection from the AzhTm and AzhL
        /// properties. The code SendAlarms returns is turned into the message.
        /// </summary>
        protected void btnSend_Click(object sender, EventArgs e)
        {
            // Settings are read the same way as in btnDeleteAll_Click.
            PARMFILE parm = stCoreProvider.useParmfileDate();
            Conf conf = stCoreProvider.getconf();
            CHANNEL obj = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtDEVICENO.Text));//دستگاهها
            // Unlike the delete handler, a channel that is not found is caught here before use and
            // reported as no data.
            if (obj == null)
            {
                UcMessageBox1.Text = "اطلاعاتی وجود ندارد";
                return;
            }
            // Int16 result code that say_result turns into text.
            Int16 Result = 0;

            // The same numeric ECHO to ClockTypes mapping as the delete handler. Here ECHO, SPEED
            // and blklen are read outside any try, so a failure in them leaves the handler as an
            // exception.
            ClockTypes aType = (ClockTypes)Enum.Parse(typeof(ClockTypes), obj.ECHO.Value.ToString());
            // This header is replaced, not appended to, by both outcomes below.
            UcMessageBox1.Text = string.Format("ارسال زمانهای آژیر دستگاه شماره {0} ", obj.DEVICENUM);
            UInt16 blklen = (UInt16)conf.blklen.Value;
            Byte maxtry = parm.MaxRetry;
            // The same SPEED mapping: 2 selects 19200, and any other code 115200.
            Int32 baudrate = 115200;
            if (obj.SPEED.Value == 1)
                baudrate = 115200;
            else if (obj.SPEED.Value == 2)
                baudrate = 19200;
            // A NotDeleteMem with no value counts as false.
            bool NotDeleteMem = parm.NotDeleteMem == null ? false : parm.NotDeleteMem.Value;
            // Built before the rows are read, from the same values in the same order as in
            // btnDeleteAll_Click.
            PwCommnication objnm = new PwCommnication(aType, blklen, maxtry, baudrate, NotDeleteMem, obj.IPEthernet, obj.UDPPortNo, (UInt16)obj.DEVICENUM);
            // Rows come straight from the store; text in the boxes plays no part.
            List<AZHIR> lst = stCoreProvider.AZHIR_GetAllRowsByDeviceNo(short.Parse(txtDEVICENO.Text));
            // The packing below reads lst[0] to lst[6], so it needs at least seven rows. Fewer
            // rows throw ArgumentOutOfRangeException before anything is sent.
            if (lst.Count > 0)
            {
                // Seventy records: seven rows times ten slots, laid out one day after another in
                // list order.
                ALARM_RECORD_TYPE[] AzhCycle1 = new ALARM_RECORD_TYPE[70];


                // ctr is the 1-based slot number used to build property names. k is an offset
                // that, added to 4*i, gives each row its own block of ten.
                int ctr = 0;
                int k = 0;
                for (int i = 0; i < 7; i++)
                {
                    // k equals 6*i, and for i = 0 the guard leaves it at 0, which is also 6*0, so
                    // the index 4*i + k + j is 10*i + j. For i = 0 it fills 0 to 9, i = 1 gives 4
                    // + 6 = 10 and fills 10 to 19, and i = 6 gives 24 + 36 = 60 and fills 60 to
                    // 69. Every entry is written exactly once.
                    if (i != 0)
                        k = 6 * i;
                    // Ten slots per row, matching AzhTm1 to AzhTm10 and AzhL1 to AzhL10.
                    for (int j = 0; j < 10; j++)
                    {
                        // Slot j from 0 to 9 maps to property suffix 1 to 10.
                        ctr = j + 1;
                        // The device day code comes from the row's own DayOfWeek, not from its
                        // list position. Day 1 becomes 7, and every other day drops by one, so day
                        // 2 gives 1 and day 7 gives 6. A DayOfWeek of 0 would become 255 through
                        // the byte cast in the default unchecked context.
                        if (lst[i].DayOfWeek == 1)
                            AzhCycle1[4 * i + k + j].dOWk = 7;
                        else
                            AzhCycle1[4*i+k+j].dOWk = (byte) (lst[i].DayOfWeek - 1);
                        // The start is read by reflection from the property named AzhTm plus the
                        // slot number, turned to text and parsed as UInt16. Renaming those
                        // properties therefore fails only at run time, when GetProperty returns
                        // null. A null value fails at ToString, and a negative one throws
                        // OverflowException in UInt16.Parse; neither is caught, since this loop is
                        // outside the try.
                        AzhCycle1[4 * i + k + j].start = UInt16.Parse(lst[i].GetType().GetProperty("AzhTm" + ctr.ToString()).GetValue(lst[i], null).ToString());
                        // The length is read the same way from AzhL plus the slot number, and it
                        // must lie from 0 to 65535 to parse.
                        AzhCycle1[4 * i + k + j].len = UInt16.Parse(lst[i].GetType().GetProperty("AzhL" + ctr.ToString()).GetValue(lst[i], null).ToString());
                    }
                }
                // Only SendAlarms is guarded; exceptions during the packing above are not caught
                // here.
                try
                {
                    Result = objnm.SendAlarms(false, AzhCycle1);
                }
                catch
                {
                    // Any exception from SendAlarms becomes result code 1001, which is then passed
                    // to say_result like a code the call returned.
                    Result = 1001;
                }
                // The result text replaces the header set earlier.
                UcMessageBox1.Text = objnm.say_result(Result);
            }
            else
                UcMessageBox1.Text = "اطلاعاتی وجود ندارد";
        }
        
    }
}
