/*
 * Lets an operator choose a time-clock device and manage which employees can use it with a card
 * and password instead of a fingerprint. Two grids show, for the device number in
 * txtWOFNG_DEVICENO, the employees not yet on that list (gdvWithFingerPrint) and those already on
 * it (gdvWithoutFingerPrint). Buttons move employees between the grids through CoreProvider
 * inserts and deletes, then rebind both grids. Other buttons build a PwCommnication from the
 * device's CHANNEL row and send the list to the device or clear it there. Hidden fields filled by
 * popup search pages trigger reloads on the next postback.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Core;
using NewHardWare;

namespace SeldaFen.Hardware
{
    public partial class CardsWithoutFingerPrint : System.Web.UI.Page
    {

        /// <summary>
        /// A new provider is created with every page instance, so no provider state carries over
        /// between requests.
        /// </summary>
        CoreProvider stCoreProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            // hdCode is filled by the device search popup; copying it first means the flag blocks
            // below parse the newly chosen device number.
            if (!string.IsNullOrEmpty(hdCode.Value))
                txtWOFNG_DEVICENO.Text = hdCode.Value;
            // The IsSearch flag is reset to "0" at the end of this block so the reload runs only
            // on the postback that set it. The text box must hold a number that fits a short, or
            // short.Parse throws.
            if (IsSearch.Value == "1")
            {
                CHANNEL obj = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtWOFNG_DEVICENO.Text));
                if (obj != null)
                {
                    //حضور
                    FillgdvWithFingerPrint(obj.DEVICENUM);
                    //غیبت
                    FillgdvWithoutFingerPrint(obj.DEVICENUM);
                    txtWOFNG_DEVICENO.Text = obj.DEVICENUM.ToString();
                }
                else
                {
                    // When the device number matches no channel, the text box is enabled so a
                    // number can be typed by hand.
                    txtWOFNG_DEVICENO.Enabled = true;
                }
                UcMessageBox1.Text = "";
                IsSearch.Value = "0";
            }

            //جستجو
            if (IsSearchS.Value == "1")
            {
                // The employee search filters the first grid by device number and the code in
                // hdCodeS. The second grid is still refilled for the whole device.
                CHANNEL obj = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtWOFNG_DEVICENO.Text));
                //حضور
                List<EMPLOYEE_WOFNG_VI> objWOFNG = stCoreProvider.EMPLOYEE_WOFNG_VIGetOneRowsByDeviceNo(txtWOFNG_DEVICENO.Text, hdCodeS.Value);
                gdvWithFingerPrint.DataSource = objWOFNG;
                gdvWithFingerPrint.DataBind();
                // An empty result falls back to the device's full unfiltered list, so the grid is
                // not left blank.
                if (objWOFNG.Count == 0)
                {
                    UcMessageBox1.Text = "اطلاعات یافت نشد";
                    if (obj != null) FillgdvWithFingerPrint(obj.DEVICENUM);
                }

                if (obj != null)
                {
                    //غیبت
                    FillgdvWithoutFingerPrint(obj.DEVICENUM);
                    txtWOFNG_DEVICENO.Text = obj.DEVICENUM.ToString();
                }
                else
                {
                    txtWOFNG_DEVICENO.Enabled = true;
                }
                UcMessageBox1.Text = "";

                IsSearchS.Value = "0";
            }



            // The flag blocks above run before this block, so on the first load the page starts
            // from the first channel that CHANNEL_GetTopOne returns.
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acWoFngEdit";
                // In ASP.NET, a false return from onclick cancels the postback, so whether the
                // button posts back depends on what the client-side ShowForm call returns.
                btnSelectChannel.Attributes.Add("Onclick", String.Format("return ShowForm('searchDevices.aspx',600,450);"));
                btnSearch.Attributes.Add("Onclick", String.Format("return ShowForm('SearchEmployeeHDW.aspx',600,450);"));
                CHANNEL obj = stCoreProvider.CHANNEL_GetTopOne();

                if (obj != null)
                {
                    //حضور
                    FillgdvWithFingerPrint(obj.DEVICENUM);

                    //غیبت
                    FillgdvWithoutFingerPrint(obj.DEVICENUM);

                    txtWOFNG_DEVICENO.Text = obj.DEVICENUM.ToString();
                }
                else
                {
                    txtWOFNG_DEVICENO.Enabled = true;
                }
                UcMessageBox1.Text = "";
            }
        }


        /// <summary>
        /// Both paging handlers read the device number from the text box again, so a page change
        /// shows the device currently typed there.
        /// </summary>
        protected void gdvWithFingerPrint_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
            gdvWithFingerPrint.PageIndex = e.NewPageIndex;
            FillgdvWithFingerPrint(short.Parse(txtWOFNG_DEVICENO.Text));
        }
        private void FillgdvWithFingerPrint(Int16 DEVICENUM)
        {
            gdvWithFingerPrint.DataSource = stCoreProvider.EMPLOYEE_WOFNG_VIGetAllRowsByDeviceNo(DEVICENUM);
            gdvWithFingerPrint.DataBind();
        }
        private void FillgdvWithoutFingerPrint(Int16 DEVICENUM)
        {
            gdvWithoutFingerPrint.DataSource = stCoreProvider.WOFNG_VIGetAllRowsByDeviceNo(DEVICENUM);
            gdvWithoutFingerPrint.DataBind();
        }
        protected void gdvWithoutFingerPrint_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
            gdvWithoutFingerPrint.PageIndex = e.NewPageIndex;
            FillgdvWithoutFingerPrint(short.Parse(txtWOFNG_DEVICENO.Text));
        }
        protected void BtnOk_Click(object sender, EventArgs e)
        {
            // CommandArgument is set by the two left-arrow buttons: "1" inserts every employee
            // through WOFNG_InsertALL, and "0" inserts only the checked rows.
            if (BtnOk.CommandArgument == "1")
            {
                stCoreProvider.WOFNG_InsertALL(txtWOFNG_DEVICENO.Text, txtPassword.Text);
                FillgdvWithFingerPrint(short.Parse(txtWOFNG_DEVICENO.Text));
                FillgdvWithoutFingerPrint(short.Parse(txtWOFNG_DEVICENO.Text));
            }
            else
            {
                int count = 0;
                foreach (System.Web.UI.WebControls.GridViewRow row in gdvWithFingerPrint.Rows)
                {
                    if (row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
                    {
                        // In a template cell, Controls[0] is usually the literal markup before the
                        // checkbox, which is why the checkbox is at index 1.
                        System.Web.UI.WebControls.CheckBox chkSelect = (System.Web.UI.WebControls.CheckBox)row.Cells[0].Controls[1];
                        if (chkSelect.Checked == true)
                        {
                            count += 1;
                            WOFNG obj = new WOFNG();

                            // The employee number is read from the rendered text of the second
                            // cell. It is stored as both the card number and the employee number
                            // of the new record.
                            double empNo = double.Parse((row.Cells[1].Controls[0] as System.Web.UI.DataBoundLiteralControl).Text.Trim());

                            obj.WOFNG_DEVICENO = short.Parse(txtWOFNG_DEVICENO.Text);
                            obj.WOFNG_CARD = empNo;
                            // One password from txtPassword is given to every selected employee,
                            // and int.Parse throws if the box is not numeric.
                            obj.WOFNG_PASSWORD = int.Parse(txtPassword.Text);
                            obj.WOFNG_EMPNo = empNo;
                            stCoreProvider.WOFNG_InsertOne(obj);
                        }
                    }
                }
                if (count == 0)
                {
                    UcMessageBox1.Text = "لطفا ابتدا یک نفر را انتخاب کنید";
                }
                FillgdvWithFingerPrint(short.Parse(txtWOFNG_DEVICENO.Text));
                FillgdvWithoutFingerPrint(short.Parse(txtWOFNG_DEVICENO.Text));
            }
            // TBL_Show is the confirmation panel that the left-arrow buttons open. It is hidden
            // after either branch.
            TBL_Show.Visible = false;
        }
        protected void imgbtnTwoLeft_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {

            // Opening the panel defers the insert until BtnOk is pressed, which asks for the
            // password first.
            TBL_Show.Visible = true;
            BtnOk.CommandArgument = "1";
        }
        protected void imgbtnOneLeft_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            TBL_Show.Visible = true;
            BtnOk.CommandArgument = "0";
        }
        protected void BtnCancel_Click(object sender, EventArgs e)
        {
            TBL_Show.Visible = false;
        }
        protected void imgbtnTwoRight_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            // Removes every record for this device without asking for confirmation, then rebinds
            // both grids.
            stCoreProvider.WOFNG_DeleteALL(txtWOFNG_DEVICENO.Text);
            FillgdvWithFingerPrint(short.Parse(txtWOFNG_DEVICENO.Text));
            FillgdvWithoutFingerPrint(short.Parse(txtWOFNG_DEVICENO.Text));
        }
        protected void imgbtnOneRight_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            int count = 0;

            // This works like the selective insert, but it reads the checked rows of
            // gdvWithoutFingerPrint and deletes each one by device and employee number.
            foreach (System.Web.UI.WebControls.GridViewRow row in gdvWithoutFingerPrint.Rows)
            {
                if (row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
                {
                    System.Web.UI.WebControls.CheckBox chkSelect = (System.Web.UI.WebControls.CheckBox)row.Cells[0].Controls[1];
                    if (chkSelect.Checked == true)
                    {
                        count += 1;

                        double empNo = double.Parse((row.Cells[1].Controls[0] as System.Web.UI.DataBoundLiteralControl).Text.Trim());                        
                        stCoreProvider.WOFNG_DeleteOne(txtWOFNG_DEVICENO.Text, empNo);
                    }
                }
            }
            if (count == 0)
            {
                UcMessageBox1.Text = "لطفا ابتدا یک نفر را انتخاب کنید";
            }
            FillgdvWithFingerPrint(short.Parse(txtWOFNG_DEVICENO.Text));
            FillgdvWithoutFingerPrint(short.Parse(txtWOFNG_DEVICENO.Text));
        }
        protected void btnDeleteAll_Click(object sender, EventArgs e)
        {
            PARMFILE pr = stCoreProvider.useParmfileDate();
            Conf objConf = stCoreProvider.getconf();
            CHANNEL objCH = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtWOFNG_DEVICENO.Text));
            if (objCH == null)
            {
                UcMessageBox1.Text = "اطلاعاتی وجود ندارد";
                return;
            }
            short result = 0;

            // SPEED 1 maps to 115200 and 2 maps to 19200. Any other value keeps the default
            // 115200.
            int BaudRate = 115200;
            if (objCH.SPEED == 1)
                BaudRate = 115200;
            else if (objCH.SPEED == 2)
                BaudRate = 19200;

            // Enum.Parse accepts the numeric ECHO value as a string, so ECHO 2 becomes the
            // ClockTypes member with value 2. If ECHO has no value, .Value throws.
            ClockTypes clockTypes = (ClockTypes)Enum.Parse(typeof(ClockTypes), objCH.ECHO.Value.ToString());
            // Only the device call is inside the try block, so errors from building PwCommnication
            // reach the page unhandled.
            PwCommnication pwComm = new PwCommnication(clockTypes, (ushort)objConf.blklen.Value, pr.MaxRetry, BaudRate, (pr.NotDeleteMem == true), objCH.IPEthernet, objCH.UDPPortNo, (ushort)objCH.DEVICENUM);

            try
            {
                result = pwComm.DeleteWithoutFingers();

            }
            catch (Exception)
            {
                // 1001 stands for any exception, and say_result turns it into the message text
                // just like a device result code.
                result = 1001;
            }
            UcMessageBox1.Text = pwComm.say_result(result);
        }
        protected void btnSend_Click(object sender, EventArgs e)
        {
            // The file path is built under the page's folder, and the folder is created on first
            // use.
            string path = Server.MapPath("") + @"\xLink\Cards\";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            path += @"WO_FNG_O.TXT";

            if (File.Exists(path))
            {
                File.Delete(path);
            }

            List<WOFNG_VI> lstWoFng = stCoreProvider.WOFNG_VIGetAllRowsByDeviceNo(short.Parse(txtWOFNG_DEVICENO.Text));
            // Only lists of 1 to 399 entries are written and sent. A count of 400 or more hits the
            // limit message, and 0 hits the "select at least one" message.
            if (lstWoFng.Count > 0 && lstWoFng.Count < 400)
            {
                string contents = "";
                using (StreamWriter sw = new StreamWriter(path))
                {
                    foreach (WOFNG_VI row in lstWoFng)
                    {
                        // Each line holds the card padded to ten digits, a space, and the password
                        // padded to four digits. For example, card 1234 with password 7 gives
                        // "0000001234 0007". If a password is null, .Value throws.
                        contents = row.WOFNG_CARD.ToString("0000000000") + " " + row.WOFNG_PASSWORD.Value.ToString("0000");
                        sw.WriteLine(contents);
                    }
                }


                PARMFILE pr = stCoreProvider.useParmfileDate();
                Conf objConf = stCoreProvider.getconf();
                // The file is already written when the channel lookup runs, so an unknown device
                // leaves the file on disk and exits with a message.
                CHANNEL objCH = stCoreProvider.CHANNEL_GetOneRow(short.Parse(txtWOFNG_DEVICENO.Text));
                if (objCH == null)
                {
                    UcMessageBox1.Text = "اطلاعاتی وجود ندارد";
                    return;
                }
                short result = 0;

                int BaudRate = 115200;
                if (objCH.SPEED == 1)
                    BaudRate = 115200;
                else if (objCH.SPEED == 2)
                    BaudRate = 19200;

                ClockTypes clockTypes = (ClockTypes)Enum.Parse(typeof(ClockTypes), objCH.ECHO.Value.ToString());
                PwCommnication pwComm = new PwCommnication(clockTypes, (ushort)objConf.blklen.Value, pr.MaxRetry, BaudRate, (pr.NotDeleteMem == true), objCH.IPEthernet, objCH.UDPPortNo, (ushort)objCH.DEVICENUM);

                try
                {
                    // SendWoFng receives the path of the file written above, not the list itself.
                    result = pwComm.SendWoFng(path);
                }
                catch (Exception)
                {
                    result = 1001;
                }
                UcMessageBox1.Text = pwComm.say_result(result);
            }
            else if (lstWoFng.Count > 399)
            {
                UcMessageBox1.Text = "حداکثر می توان 399 نفر را ارسال نمود";
            }
            else
            {
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
            }
        }
    }
}
