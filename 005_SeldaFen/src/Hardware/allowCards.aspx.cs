/*
 * Lets a user manage the card lists of one device (a CHANNEL row) and push them to the device
 * hardware. The device number lives in txtDEVICENO as text and is parsed as a short by nearly
 * every handler. Two grids show, for that device and the selected section, EMPLOYEE_FIDS_VI rows
 * (gdvAllowCards) and FIDS_VI rows (gdvNotAllowCards). Move buttons insert or delete FID records
 * through CoreProvider and then rebind both grids. Send buttons write a text file of ten-digit
 * numbers that NewHardWare.PwCommnication transmits; another button clears the device's allowed
 * cards.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using System.IO;

namespace SeldaFen.Hardware
{
    public partial class allowCards : System.Web.UI.Page
    {
        /// <summary>
        /// A new page object, and so a new provider, is created for each request; all handlers on
        /// this page share this one instance.
        /// </summary>
        private CoreProvider stCoreProvider = new CoreProvider();

        /// <summary>
        /// Runs on every request before the control event handlers. The hidden fields IsSearch and
        /// IsSearchS act as one-shot flags set on the client: each block runs when its flag is "1"
        /// and resets it to "0", so the next postback does not repeat the search.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // A non-empty hdCode replaces the typed device number, so every lookup below uses it.
            if (!string.IsNullOrEmpty(hdCode.Value))
                txtDEVICENO.Text = hdCode.Value;
            if (IsSearch.Value == "1")
            {
                // short.Parse throws on empty, non-numeric or out-of-range text (outside
                // -32768..32767).
                CHANNEL CH = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtDEVICENO.Text));
                // Without a matching channel, neither grid is rebound and the text box is enabled
                // instead, so a number can be typed by hand.
                if (CH != null) FillgdvAllowCard(CH.DEVICENUM);
                if (CH != null) FillgdvNotAllowed(CH.DEVICENUM);
               
                if (CH != null)
                {
                    txtDEVICENO.Text = CH.DEVICENUM.ToString();
                }
                else
                {
                    txtDEVICENO.Enabled = true;
                }

                UcMessageBox1.Text = "";
                IsSearch.Value = "0";
            }
            if (IsSearchS.Value == "1")
            {
                CheckUserAccess1.FormName = "acAlwdEdit";
                // The channel is fetched before the search so that the fallback listing and the
                // text box refresh can use it.
                CHANNEL CH = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtDEVICENO.Text));
                // Searches by device number, hdCodeS and selected section, and binds the result
                // straight to gdvAllowCards in place of the full device listing.
                var result = stCoreProvider.EMPLOYEE_FIDS_VIGetOneRowsByDeviceNo(
                    txtDEVICENO.Text, hdCodeS.Value, cmbSections.SelectedValue);

                gdvAllowCards.DataSource = result;
                gdvAllowCards.DataBind();
                
                // With no matches, gdvAllowCards falls back to the full listing for the device.
                if (result.Count == 0)
                {
                    UcMessageBox1.Text = "اطلاعات یافت نشد";
                    if (CH != null) FillgdvAllowCard(CH.DEVICENUM);

                }
                if (CH != null) FillgdvNotAllowed(CH.DEVICENUM);

                if (CH != null)
                {
                    txtDEVICENO.Text = CH.DEVICENUM.ToString();
                }
                else
                {
                    txtDEVICENO.Enabled = true;
                }

                UcMessageBox1.Text = "";
                IsSearchS.Value = "0";
            }
            // First load only. The sections list is bound before any grid is filled, because both
            // fill methods read cmbSections.SelectedValue.
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acAlwdEdit";
                cmbSections.DataSource = stCoreProvider.SECTION_GetAll();
                cmbSections.DataTextField = "Title";
                cmbSections.DataValueField = "Sec_No";
                cmbSections.DataBind();

                // Returning ShowForm's value from onclick means a false result cancels the
                // button's postback.
                btnSelectChannel.Attributes.Add("Onclick", String.Format("return ShowForm('{0}',{1},{2});", "searchDevices.aspx", 600,
                                                                          450));
                btnSearch.Attributes.Add("Onclick", String.Format("return ShowForm('{0}',{1},{2});", "SearchEmployeeHDW.aspx", 600,
                                                                          450));

                // With no device chosen yet, the first load shows the channel that
                // CHANNEL_GetTopOne returns.
                CHANNEL CH = stCoreProvider.CHANNEL_GetTopOne();
                if (CH != null)
                {
                    FillgdvAllowCard(CH.DEVICENUM);
                    FillgdvNotAllowed(CH.DEVICENUM);
                }

                
                if (CH != null)
                {
                    txtDEVICENO.Text = CH.DEVICENUM.ToString();
                }
                else
                {
                    txtDEVICENO.Enabled = true;
                }

                UcMessageBox1.Text = "";
            }
        }

        /// <summary>
        /// GridView does not rebind on paging, so the new page index is set and the data fetched
        /// again for the current device.
        /// </summary>
        protected void gdvAllowCards_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gdvAllowCards.PageIndex = e.NewPageIndex;
            FillgdvAllowCard(short.Parse(txtDEVICENO.Text));
        }

        /// <summary>
        /// Binds gdvAllowCards to the device's EMPLOYEE_FIDS_VI rows, filtered by the selected
        /// section and the chkShowIsCut state passed as the third argument.
        /// </summary>
        private void FillgdvAllowCard(short DEVICENUM)
        {
            if (chkShowIsCut.Checked)
            {
                gdvAllowCards.DataSource = stCoreProvider.EMPLOYEE_FIDS_VIGetAllRowsByDeviceNo(DEVICENUM, cmbSections.SelectedValue, chkShowIsCut.Checked);
                gdvAllowCards.DataBind();
            }
            else
            {
                gdvAllowCards.DataSource = stCoreProvider.EMPLOYEE_FIDS_VIGetAllRowsByDeviceNo(DEVICENUM, cmbSections.SelectedValue, chkShowIsCut.Checked);
                gdvAllowCards.DataBind();
            }
        }

        /// <summary>
        /// Binds gdvNotAllowCards to the device's FIDS_VI rows for the selected section.
        /// </summary>
        private void FillgdvNotAllowed(short DEVICENUM)
        {
            gdvNotAllowCards.DataSource = stCoreProvider.FIDS_VIGetAllRowsByDeviceNo(DEVICENUM, cmbSections.SelectedValue);
            gdvNotAllowCards.DataBind();
        }

        protected void gdvNotAllowCards_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gdvNotAllowCards.PageIndex = e.NewPageIndex;
            FillgdvNotAllowed(short.Parse(txtDEVICENO.Text));
        }

        /// <summary>
        /// Inserts FIDs in bulk for the device and selected section, then rebinds both grids so
        /// they show the change.
        /// </summary>
        protected void imgbtnTwoLeft_Click(object sender, ImageClickEventArgs e)
        {
            stCoreProvider.FID_InsertALL(txtDEVICENO.Text, cmbSections.SelectedValue);
            FillgdvAllowCard(short.Parse(txtDEVICENO.Text));
            FillgdvNotAllowed(short.Parse(txtDEVICENO.Text));
        }

        /// <summary>
        /// Reads each checked row of gdvAllowCards by cell position and inserts one FID per row.
        /// GridView.Rows holds only the current page, so checks on other pages are not seen. Moving
        /// or adding grid columns shifts these indexes and breaks the casts or parses.
        /// </summary>
        protected void imgbtnOneLeft_Click(object sender, ImageClickEventArgs e)
        {
            int cntSlctd = 0;
            foreach (GridViewRow gdvRow in gdvAllowCards.Rows)
            {
                if (gdvRow.RowType == DataControlRowType.DataRow)
                {
                    // Controls[1] is used because the checkbox is not the first control in its
                    // template cell.
                    CheckBox chkFids = (CheckBox)gdvRow.Cells[0].Controls[1];
                    if (chkFids.Checked)
                    {
                        cntSlctd = cntSlctd + 1;
                        FID TmpFID = new FID();
                        // The cell text is trimmed before parsing, so " 1234 " gives 1234. That
                        // value is stored as both CARDNO and Emp_No.
                        double empno = double.Parse(((DataBoundLiteralControl)gdvRow.Cells[1].Controls[0]).Text.Trim());
                        short Almosanna = short.Parse(((DataBoundLiteralControl)gdvRow.Cells[3].Controls[0]).Text.Trim());
                        double sec_no = double.Parse(((DataBoundLiteralControl)gdvRow.Cells[4].Controls[0]).Text.Trim());
                        TmpFID.DEVICENO = short.Parse(txtDEVICENO.Text);
                        TmpFID.CARDNO = empno;
                        TmpFID.Almosanna = Almosanna;
                        TmpFID.sec_no = sec_no;
                        TmpFID.Emp_No = empno;
                        stCoreProvider.FID_InsertOne(TmpFID);
                    }
                }
            }
            // When nothing was checked, only the message is set; both grids are still rebound
            // below.
            if (cntSlctd == 0) UcMessageBox1.Text = "لطفا ابتدا یک نفر را انتخاب کنید";

            FillgdvAllowCard(short.Parse(txtDEVICENO.Text));
            FillgdvNotAllowed(short.Parse(txtDEVICENO.Text));
        }

        /// <summary>
        /// Deletes FIDs in bulk for the device and selected section, then rebinds both grids.
        /// </summary>
        protected void imgbtnTwoRight_Click(object sender, ImageClickEventArgs e)
        {
            stCoreProvider.FID_DeleteALL(txtDEVICENO.Text, cmbSections.SelectedValue);
            FillgdvAllowCard(short.Parse(txtDEVICENO.Text));
            FillgdvNotAllowed(short.Parse(txtDEVICENO.Text));
        }

        /// <summary>
        /// For each checked row of gdvNotAllowCards, cell 1 is parsed as the card number and that
        /// FID is deleted for the current device.
        /// </summary>
        protected void imgbtnOneRight_Click(object sender, ImageClickEventArgs e)
        {
            int cntSlctd = 0;
            foreach (GridViewRow gdvRow in gdvNotAllowCards.Rows)
            {
                if (gdvRow.RowType == DataControlRowType.DataRow)
                {
                    CheckBox chkFids = (CheckBox)gdvRow.Cells[0].Controls[1];
                    if (chkFids.Checked)
                    {
                        cntSlctd = cntSlctd + 1;
                        double cardno = double.Parse(((DataBoundLiteralControl)gdvRow.Cells[1].Controls[0]).Text.Trim());
                        stCoreProvider.FID_DeleteOne(txtDEVICENO.Text, cardno);
                    }
                }
            }
            if (cntSlctd == 0) UcMessageBox1.Text = "لطفا ابتدا یک نفر را انتخاب کنید";

            FillgdvAllowCard(short.Parse(txtDEVICENO.Text));
            FillgdvNotAllowed(short.Parse(txtDEVICENO.Text));
        }

        /// <summary>
        /// Connection settings come from three sources: the channel row (clock type, speed, IP, UDP
        /// port, device number), the configuration (block length) and the parameter file (retries,
        /// memory flag). A missing channel stops the handler with a message before any device call.
        /// </summary>
        protected void btnDeleteAll_Click(object sender, EventArgs e)
        {
            PARMFILE parmfile = stCoreProvider.useParmfileDate();
            Conf conf = stCoreProvider.getconf();
            CHANNEL chanel = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtDEVICENO.Text));
            if (chanel == null)
            {
                UcMessageBox1.Text = "اطلاعاتی وجود ندارد";
                return;
            }
            short result = 0;
            // The numeric ECHO value is parsed into ClockTypes. Enum.Parse accepts a numeric
            // string even when it matches no named member.
            NewHardWare.ClockTypes ctypeEnum = (NewHardWare.ClockTypes)Enum.Parse(typeof(NewHardWare.ClockTypes), chanel.ECHO.Value.ToString());
            // .Value throws InvalidOperationException when blklen is null.
            UInt16 blklen = (UInt16)conf.blklen.Value;
            byte MaxRetry = parmfile.MaxRetry;
            // SPEED 1 gives 115200 and SPEED 2 gives 19200; any other value keeps the 115200
            // default.
            int connectSpeed = 115200;
            if (chanel.SPEED.Value == 1)
                connectSpeed = 115200;
            else if (chanel.SPEED.Value == 2)
                connectSpeed = 19200;
            // A null NotDeleteMem counts as false.
            bool NotDeleteMem = parmfile.NotDeleteMem == null ? false : (bool)parmfile.NotDeleteMem;
            NewHardWare.PwCommnication pw = new NewHardWare.PwCommnication(ctypeEnum,
                                                                           blklen, MaxRetry, connectSpeed,
                                                                           NotDeleteMem,
                                                                           chanel.IPEthernet, chanel.UDPPortNo,
                                                                           (UInt16)chanel.DEVICENUM);
            // Any exception from the device call becomes result code 1001. say_result then turns
            // the code, success or failure, into the message text.
            try
            {
                result = pw.DeleteAllowedCards();
            }
            catch
            {
                result = 1001;
            }
            UcMessageBox1.Text = pw.say_result(result);
        }

        /// <summary>
        /// Builds FCARDS_O.TXT under xLink\Cards in the directory Server.MapPath("") maps the
        /// request to, and sends it as the allowed list (flag true). Any earlier file is deleted
        /// first, so an empty list leaves no file and only shows a message.
        /// </summary>
        protected void btnSendAllow_Click(object sender, EventArgs e)
        {
            string filePath = Server.MapPath("") + "\\xLink\\Cards\\";
            if (!Directory.Exists(filePath)) Directory.CreateDirectory(filePath);
            filePath += "FCARDS_O.TXT";
            if (File.Exists(filePath)) File.Delete(filePath);
            var lstFId = stCoreProvider.EMPLOYEE_FIDS_VIGetAllRowsByDeviceNo(short.Parse(txtDEVICENO.Text), cmbSections.SelectedValue, chkShowIsCut.Checked);
            if (lstFId.Count > 0)
            {
                string txtEmpNo = "";
                // The using block closes the file before SendAllowedTxt reads it from the same
                // path.
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    foreach (EMPLOYEE_FIDS_VI fid in lstFId)
                    {
                        // Pads to at least ten digits, e.g. 1234 becomes "0000001234". Longer
                        // numbers are written in full.
                        txtEmpNo = fid.EMP_NO.ToString("0000000000");
                        sw.WriteLine(txtEmpNo);
                    }
                }
                PARMFILE parmfile = stCoreProvider.useParmfileDate();
                Conf conf = stCoreProvider.getconf();
                // The channel is checked only after the file is written, so a missing channel
                // leaves the new file in place.
                CHANNEL chanel = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtDEVICENO.Text));
                if (chanel == null)
                {
                    UcMessageBox1.Text = "اطلاعاتی وجود ندارد";
                    return;
                }
                short result = 0;
                NewHardWare.ClockTypes ctypeEnum = (NewHardWare.ClockTypes)Enum.Parse(typeof(NewHardWare.ClockTypes), chanel.ECHO.Value.ToString());
                UInt16 blklen = (UInt16)conf.blklen.Value;
                byte MaxRetry = parmfile.MaxRetry;
                int connectSpeed = 115200;
                if (chanel.SPEED.Value == 1)
                    connectSpeed = 115200;
                else if (chanel.SPEED.Value == 2)
                    connectSpeed = 19200;
                bool NotDeleteMem = parmfile.NotDeleteMem == null ? false : (bool)parmfile.NotDeleteMem;
                NewHardWare.PwCommnication pw = new NewHardWare.PwCommnication(ctypeEnum,
                                                                               blklen, MaxRetry, connectSpeed,
                                                                               NotDeleteMem,
                                                                               chanel.IPEthernet, chanel.UDPPortNo,
                                                                               (UInt16)chanel.DEVICENUM);
                try
                {
                    result = pw.SendAllowedTxt(true, filePath);
                }
                catch
                {
                    result = 1001;
                }
                UcMessageBox1.Text = pw.say_result(result);
            }
            else
            {
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
            }
        }

        /// <summary>
        /// Same steps as btnSendAllow_Click, but the file lists FIDS_VI card numbers and
        /// SendAllowedTxt gets false.
        /// </summary>
        protected void btnSendNotAllow_Click(object sender, EventArgs e)
        {
            string filePath = Server.MapPath("") + "\\xLink\\Cards\\";
            if (!Directory.Exists(filePath)) Directory.CreateDirectory(filePath);
            filePath += "FCARDS_O.TXT";
            if (File.Exists(filePath)) File.Delete(filePath);
            var lstFId = stCoreProvider.FIDS_VIGetAllRowsByDeviceNo(short.Parse(txtDEVICENO.Text), cmbSections.SelectedValue);
            if (lstFId.Count > 0)
            {
                string txtEmpNo = "";
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    foreach (FIDS_VI fid in lstFId)
                    {
                        txtEmpNo = fid.CARDNO.ToString("0000000000");
                        sw.WriteLine(txtEmpNo);
                    }
                }
                PARMFILE parmfile = stCoreProvider.useParmfileDate();
                Conf conf = stCoreProvider.getconf();
                CHANNEL chanel = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtDEVICENO.Text));
                if (chanel == null)
                {
                    UcMessageBox1.Text = "اطلاعاتی وجود ندارد";
                    return;
                }
                short result = 0;
                NewHardWare.ClockTypes ctypeEnum = (NewHardWare.ClockTypes)Enum.Parse(typeof(NewHardWare.ClockTypes), chanel.ECHO.Value.ToString());
                UInt16 blklen = (UInt16)conf.blklen.Value;
                byte MaxRetry = parmfile.MaxRetry;
                int connectSpeed = 115200;
                if (chanel.SPEED.Value == 1)
                    connectSpeed = 115200;
                else if (chanel.SPEED.Value == 2)
                    connectSpeed = 19200;
                bool NotDeleteMem = parmfile.NotDeleteMem == null ? false : (bool)parmfile.NotDeleteMem;
                NewHardWare.PwCommnication pw = new NewHardWare.PwCommnication(ctypeEnum,
                                                                               blklen, MaxRetry, connectSpeed,
                                                                               NotDeleteMem,
                                                                               chanel.IPEthernet, chanel.UDPPortNo,
                                                                               (UInt16)chanel.DEVICENUM);
                try
                {
                    result = pw.SendAllowedTxt(false, filePath);
                }
                catch
                {
                    result = 1001;
                }
                UcMessageBox1.Text = pw.say_result(result);
            }
            else
            {
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
            }
        }

        /// <summary>
        /// Rebinds both grids for the typed device number. An empty box does nothing.
        /// </summary>
        protected void btnShow_Click(object sender, EventArgs e)
        {
            if (txtDEVICENO.Text != "")
            {
                FillgdvAllowCard(short.Parse(txtDEVICENO.Text));
                FillgdvNotAllowed(short.Parse(txtDEVICENO.Text));
            }
        }

        /// <summary>
        /// Copies the current device's FIDs to every other channel returned for the session user,
        /// whose name is lower-cased first. Each copy is a separate provider call. The current
        /// device number is parsed again for each channel the filter checks.
        /// </summary>
        protected void btnCopy_Click(object sender, EventArgs e)
        {
            var lstChannel =
                stCoreProvider.CHANNEL_GetAll(Session["UserName"].ToString().ToLower()).Where(
                    c => c.DEVICENUM != short.Parse(txtDEVICENO.Text)).ToList();

            foreach (CHANNEL c in lstChannel)
            {
                stCoreProvider.FID_InsertCopyToOtherDevices(txtDEVICENO.Text,
                                                            c.DEVICENUM.ToString());
            }
            UcMessageBox1.Text = "انجام شد";
        }

        /// <summary>
        /// The checkbox changes the allowed-grid query, so both grids are rebound when a device
        /// number is present.
        /// </summary>
        protected void chkShowIsCut_CheckedChanged(object sender, EventArgs e)
        {
            if (txtDEVICENO.Text != "")
            {
                FillgdvAllowCard(short.Parse(txtDEVICENO.Text));
                FillgdvNotAllowed(short.Parse(txtDEVICENO.Text));
            }             
        }
    }
}
