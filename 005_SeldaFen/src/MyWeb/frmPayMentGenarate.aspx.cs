/*
 * Builds a month's text export, one fixed-layout line per employee, and lists the generated files
 * as download links. Page_Load seeds month, year and the target path. btnMakeFile_Click turns the
 * month into a date range and narrows the employee list in two provider calls. It then either
 * hands off to fillNamad (drpPlace index 2) or assembles each line from the stored field layout
 * through AddCharToString and AddCharToStringHamkaran. Both branches overwrite the file named in
 * labPath.Text. The static FileNamecount numbers file names for every request, and ADOQEmployee
 * must be filled by the click handler before fillNamad reads it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;

using Core;
using Common;
using Telerik.Web.UI;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace SeldaFen
{
    public partial class frmPayMentGenarate : System.Web.UI.Page
    {
        /// <summary>
        /// One provider per page instance; every data read and update on this page goes through it.
        /// </summary>
        Core.CoreProvider _stProvider = new Core.CoreProvider();

        /// <summary>
        /// Null on a fresh page instance; set only inside btnMakeFile_Click, which is the only
        /// caller of fillNamad.
        /// </summary>
        List<Core.EMPLOYEE> ADOQEmployee;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                Core.PARMFILE cls = _stProvider.useParmfileDate();

                // The returned value is treated as a 1-based month, so subtracting 1 gives the
                // zero-based dropdown index.
                drpMonthPay.SelectedIndex = csFunctions.GetDateItem(DateTime.Now.Date.ToOADate(), 1) - 1;
                txtYear.Text = (cls.CUR_YEAR).ToString();

                // Resets the shared counter on first load, so the shown path always ends in "_1".
                FileNamecount = 1;
                string ServerPath = Server.MapPath("~/output") + Path.DirectorySeparatorChar;
                // Example: year 1402 with month value 05 gives "Kar0205_1.txt"; Substring(2, 2)
                // throws if the year text is shorter than four characters.
                labPath.Text = ServerPath + "Kar" + txtYear.Text.Substring(2, 2) + drpMonthPay.SelectedValue + "_" + FileNamecount.ToString() + ".txt";
            }
        }

        protected void btnMakeFile_Click(object sender, EventArgs e)
        {
            UcMessageBox1.Text = "";
            Core.PARMFILE cls = _stProvider.useParmfileDate();
            string ServerPath = Server.MapPath("~/output") + Path.DirectorySeparatorChar;
            // Creating an existing folder is harmless, and the StreamWriter below needs the folder
            // to exist.
            Directory.CreateDirectory(ServerPath);
            // Rebuilt because FileNamecount may have advanced since the page first loaded.
            labPath.Text = ServerPath + "Kar" + txtYear.Text.Substring(2, 2) + drpMonthPay.SelectedValue + "_" + FileNamecount.ToString() + ".txt";

            List<Core.PayStructureText> ALLPayStructureText3 = _stProvider.GetPayStructureText();
            // Only the layout-driven branch reads the stored layout; the index 2 branch writes its
            // own lines.
            if (drpPlace.SelectedIndex != 2)
            {
                if (ALLPayStructureText3 == null)
                {
                    UcMessageBox1.Text = "لطفا ابتدا ساختار فایل حقوق و دستمزد را بسازید";
                    return;
                }
            }


            int nEndDay, nEndMonth, nStartDay = 1, nStartMonth;
            int nEnd_Year = int.Parse(txtYear.Text);
            int nStart_Year = int.Parse(txtYear.Text);

            nEndMonth = drpMonthPay.SelectedIndex + 1;
            nStartMonth = drpMonthPay.SelectedIndex + 1;

            nStartDay = 1;
            // The range runs from day 1 to the month's last day, e.g. "14020501" to "14020531" as
            // yyyyMMdd strings before conversion.
            nEndDay = csFunctions.FindDayWithYear(drpMonthPay.SelectedIndex + 1, int.Parse(txtYear.Text));
            double EditStartDate = csFunctions.PersianToGregorianDouble(nStart_Year.ToString("0000") + nStartMonth.ToString("00") + nStartDay.ToString("00"));
            double EditEndDate = csFunctions.PersianToGregorianDouble(nEnd_Year.ToString("0000") + nEndMonth.ToString("00") + nEndDay.ToString("00"));


            // Overwrites whatever the user typed; the trailing-separator trim further down removes
            // 8 or 1 characters to match these two choices.
            if (chboxTab.Checked)
            {
                this.txtcharSeprator.MaxLength = 8;
                this.txtcharSeprator.Text = "        ";
            }
            else
            {
                this.txtcharSeprator.MaxLength = 1;
                this.txtcharSeprator.Text = ",";
            }


            // Throws if the "SectionsNo" session value is missing.
            ADOQEmployee = _stProvider.GetAll_EmployeewithDate(EditStartDate, EditEndDate, Session["SectionsNo"].ToString());
            // Starting with "-1" keeps the list non-empty; employees 12 and 15 give "-1,12,15".
            string Counseler = "-1";

            foreach (Core.EMPLOYEE item in ADOQEmployee)
            {
                Counseler += "," + item.EMP_NO.ToString();
            }
            // Re-queries with that id list plus the radio choice, month and year, replacing the
            // first result.
            ADOQEmployee = _stProvider.GetAll_EmployeeForHoghoghDastmozd(rgMakeFileHoghoghodastmozd.SelectedIndex, Session["SectionsNo"].ToString(), Counseler, (drpMonthPay.SelectedIndex + 1).ToString(), txtYear.Text);

            if (ADOQEmployee.Count == 0)
            {
                UcMessageBox1.Text = "اطلاعات یافت نشد";
                return;
            }


            // This branch returns before the karkerd payroll update that the layout branch
            // performs.
            if (drpPlace.SelectedIndex == 2)
            {
                fillNamad();
                MakeALink("Kar" + txtYear.Text.Substring(2, 2) + drpMonthPay.SelectedValue + "_" + FileNamecount.ToString() + ".txt");
                UcMessageBox1.Text = "انجام شد";
                return;
            }


            StringBuilder myStr = new StringBuilder();
            string strS = "";
            string strSTR = "";
            // Collects written employees in the same "-1,..." form for Karkerd_UpdateForPayRoll
            // after the file is saved.
            string mykarinoList = "-1";
            double Prsnt = 0;

            foreach (Core.EMPLOYEE item in ADOQEmployee)
            {

                strSTR = "";
                mykarinoList += "," + item.EMP_NO.ToString();


                // Each layout row, in stored order, becomes one column of the line.
                foreach (Core.PayStructureText item2 in ALLPayStructureText3)
                {

                    // An empty expression yields LenChr blanks followed by a space
                    // (rgNullCharachter index 0) or the separator (index 1).
                    if (item2.Exper_.Trim() == "")
                    {
                        for (int i = 1; i <= item2.LenChr; i++)
                        {
                            strSTR += " ";
                        }
                        if (this.rgNullCharachter.SelectedIndex == 0)
                        {
                            strSTR += " ";
                        }
                        else if (this.rgNullCharachter.SelectedIndex == 1)
                        {
                            strSTR += this.txtcharSeprator.Text;
                        }

                    }
                    else
                    {

                        // Evaluates the stored expression against the employee's karkerd row for
                        // the chosen month and year, cast to text.
                        strS = _stProvider.spEXPER("Select cast(" + item2.Exper_.Trim() + " as varchar) As EXPER_ from karkerd where Emp_no=" + item.EMP_NO + " and Month_=" + (drpMonthPay.SelectedIndex + 1) + " and Year_=" + nStart_Year);


                        // For fields whose expression mentions PRSNT, both "22" and "22.5" become
                        // "22/5" at drpPlace index 1 and "22.5" at index 0.
                        if (drpPlace.SelectedIndex == 1)
                        {
                            if (strS == "22.5" || strS == "22")
                            {
                                if (item2.Exper_.ToUpper().Contains("PRSNT"))
                                    strS = "22/5";
                            }
                        }
                        if (drpPlace.SelectedIndex == 0)
                        {
                            if (strS == "22.5" || strS == "22")
                            {
                                if (item2.Exper_.ToUpper().Contains("PRSNT"))
                                    strS = "22.5";
                            }
                        }



                        // Pads to LenChr with '0', 'N' (no padding) or a space, and appends the
                        // separator.
                        if (this.rgNoneValuableItems.SelectedIndex == 0)
                        {
                            strS = AddCharToString('0', strS, (int)item2.LenChr, item2._Left, item2.Type.ToUpper());
                        }
                        else if (this.rgNoneValuableItems.SelectedIndex == 1)
                        {
                            strS = AddCharToString('N', strS, (int)item2.LenChr, item2._Left == true ? true : false, item2.Type.ToUpper());
                        }
                        else if (this.rgNoneValuableItems.SelectedIndex == 2)
                        {
                            strS = AddCharToString(' ', strS, (int)item2.LenChr, item2._Left == true ? true : false, item2.Type.ToUpper());
                        }


                        // At drpPlace index 1, PRSNT fields are passed on to
                        // AddCharToStringHamkaran, which picks the slot from the record's PRSNT
                        // value (0 when null).
                        if (this.drpPlace.SelectedIndex == 1 && item2.Exper_.ToUpper().Contains("PRSNT"))
                        {

                            Core.KARKERD Karkerd = _stProvider.KarkardByYearandMonth(item.EMP_NO, int.Parse(txtYear.Text), (drpMonthPay.SelectedIndex + 1));

                            if (Karkerd != null)
                            {
                                Prsnt = Karkerd.PRSNT == null ? 0 : Karkerd.PRSNT.Value;

                                if (this.rgNoneValuableItems.SelectedIndex == 0)
                                {
                                    strS = AddCharToStringHamkaran(Prsnt, '0', strS, (int)item2.LenChr, item2._Left, item2.Type.ToUpper());
                                }
                                else if (this.rgNoneValuableItems.SelectedIndex == 1)
                                {
                                    strS = AddCharToStringHamkaran(Prsnt, 'N', strS, (int)item2.LenChr, item2._Left == true ? true : false, item2.Type.ToUpper());
                                }
                                else if (this.rgNoneValuableItems.SelectedIndex == 2)
                                {
                                    strS = AddCharToStringHamkaran(Prsnt, ' ', strS, (int)item2.LenChr, item2._Left == true ? true : false, item2.Type.ToUpper());
                                }



                            }
                            else
                            {
                                // Without a karkerd record the field becomes a fixed zero run of
                                // 15 or 21 characters, with no separator appended.
                                if (item2.LenChr == 15)
                                {
                                    strS = "000000000000000";
                                }
                                else
                                {
                                    strS = "000000000000000000000";
                                }

                            }

                        }

                        strSTR += strS;
                    }
                }
                // Drops the trailing separator, e.g. "12,34," becomes "12,34"; at rgNullCharachter
                // index 0 it is kept.
                if (this.txtcharSeprator.Text.Length > 0 && this.rgNullCharachter.SelectedIndex != 0)
                {
                    if (chboxTab.Checked)
                    {
                        strSTR = strSTR.Substring(0, strSTR.Length - 8);
                    }
                    else
                    {
                        strSTR = strSTR.Substring(0, strSTR.Length - 1);
                    }
                }
                myStr.Append(strSTR);
                myStr.AppendLine();
            }




            // Deleting first means the file is replaced rather than appended to.
            if (System.IO.File.Exists(labPath.Text))
            {
                System.IO.File.Delete(labPath.Text);
            }

            System.IO.StreamWriter tempSW = new System.IO.StreamWriter(labPath.Text);
            tempSW.Write(myStr);
            tempSW.Close();
            // Runs only after the file has been written and closed.
            _stProvider.Karkerd_UpdateForPayRoll(txtYear.Text, (drpMonthPay.SelectedIndex + 1).ToString(), mykarinoList);

            UcMessageBox1.Text = "انجام شد";

            MakeALink("Kar" + txtYear.Text.Substring(2, 2) + drpMonthPay.SelectedValue + "_" + FileNamecount.ToString() + ".txt");
        }


        /// <summary>
        /// Formats one value: splits off a minus sign, applies time form or short-value padding,
        /// pads to Len with Char_, then appends the separator. Example: '0', "-45", Len 6, ToLeft
        /// true, where GetInt reads -45: sign "-", Len 5, value "45", three zeros, result "-00045"
        /// plus separator.
        /// </summary>
        private string AddCharToString(char Char_, string MString, int Len, bool ToLeft, string Style_)
        {
            string AdditionalChr;
            string Codestr = "";


            // Writes the ":" default back into the box, so later calls in the same request reuse
            // it.
            if (this.txtTimeSeprator.Text == "")
            {
                this.txtTimeSeprator.Text = ":";
            }

            string SignStr;
            SignStr = "";
            if (Common.csFunctions.GetInt(MString) < 0)
            {
                MString = (Common.csFunctions.GetInt(MString) * -1).ToString();
                SignStr = "-";
                // The sign takes one character of the field width.
                Len--;
            }

            if (Style_ == "TIMEFORM")
            {
                // TIMEFORM values are rebuilt from the integer using the time separator.
                MString = Common.csFunctions.TimeFormCollom(Common.csFunctions.GetInt(MString), txtTimeSeprator.Text);
            }
            else
            {
                // Values under two characters get one Char_ prefixed (e.g. "7" becomes "07") only
                // when chboxCheckNumValue is checked and Char_ is not 'N'; the other paths leave
                // the text unchanged.
                if (MString.Trim().Length < 2)
                {
                    if (Char_ != 'N')
                    {
                        if (!this.chboxCheckNumValue.Checked)
                        {
                            MString = MString ?? "";
                        }
                        else
                        {
                            MString = Char_ + MString;
                        }
                    }
                    else
                    {
                        MString = MString ?? "";
                    }

                }
            }


            // Longer values are not cut down, and 'N' never adds padding.
            if ((Len - MString.Length) > 0)
            {
                if (Char_ == 'N')
                {
                    AdditionalChr = "";
                }
                else
                {
                    AdditionalChr = GeneralClass.StringOfChar(Char_, Len - MString.Length);
                }
            }
            else
            {
                AdditionalChr = "";
            }


            // ToLeft puts the padding before the value, right-aligning it; the sign always comes
            // first.
            if (ToLeft == true)
            {
                Codestr = SignStr + AdditionalChr + MString + this.txtcharSeprator.Text;
            }
            else
            {
                Codestr = SignStr + MString + AdditionalChr + this.txtcharSeprator.Text;
            }

            return Codestr;
        }

        /// <summary>
        /// Splits Len into three slots of Len / 3 and puts the value in the first slot for Prsnt_
        /// 10, the second for 15, and the third for any other value. With Len 15 each slot is 5
        /// wide; integer division makes Len 16 still produce 15 characters before the separator.
        /// </summary>
        private string AddCharToStringHamkaran(double Prsnt_, char Char_, string MString, int Len, bool ToLeft, string Style_)
        {
            string AdditionalChr;
            string Codestr = "";

            // The filler built from an empty string is used for the two unused slots.
            AdditionalChr = GeneralClass.AddZeroToString("", Len / 3, true);

            if (Prsnt_ == 10)
            {
                Codestr = GeneralClass.AddZeroToString(MString, Len / 3, ToLeft) + AdditionalChr + AdditionalChr + this.txtcharSeprator.Text;
            }
            else if (Prsnt_ == 15)
            {
                Codestr = AdditionalChr + GeneralClass.AddZeroToString(MString, Len / 3, ToLeft) + AdditionalChr + this.txtcharSeprator.Text;
            }
            else
            {
                Codestr = AdditionalChr + AdditionalChr + GeneralClass.AddZeroToString(MString, Len / 3, ToLeft) + this.txtcharSeprator.Text;
            }

            return Codestr;

        }

        /// <summary>
        /// Writes the file from spNamad output instead of the layout: each call fills up to ten ref
        /// strings per employee. Values "-1" and "-2" are skipped, and every other value becomes
        /// its own line.
        /// </summary>
        private void fillNamad()
        {

            StringBuilder mystrbld = new StringBuilder();

            string strline = "-1";
            string str2 = "-1";
            string str3 = "-1";
            string str4 = "-1";
            string str5 = "-1";
            string str6 = "-1";
            string str7 = "-1";
            string str8 = "-1";
            string str9 = "-1";
            string str10 = "-1";

            int Year_ = int.Parse(txtYear.Text);
            short Month_ = (short)(drpMonthPay.SelectedIndex + 1);
            long PersNo;

            foreach (Core.EMPLOYEE item in ADOQEmployee)
            {

                PersNo = (long)item.PERS_NO;

                // The ref strings start at "-1" once before the loop and are not reset per
                // employee.
                _stProvider.spNamad(ref strline, ref str2, ref str3, ref str4, ref str5, ref str6, ref str7, ref str8, ref str9, ref str10, Year_, Month_, PersNo);

                if (strline != "-1" && strline != "-2") mystrbld.AppendLine(strline);
                if (str2 != "-1" && str2 != "-2") mystrbld.AppendLine(str2);
                if (str3 != "-1" && str3 != "-2") mystrbld.AppendLine(str3);
                if (str4 != "-1" && str4 != "-2") mystrbld.AppendLine(str4);
                if (str5 != "-1" && str5 != "-2") mystrbld.AppendLine(str5);
                if (str6 != "-1" && str6 != "-2") mystrbld.AppendLine(str6);
                if (str7 != "-1" && str7 != "-2") mystrbld.AppendLine(str7);
                if (str8 != "-1" && str8 != "-2") mystrbld.AppendLine(str8);
                if (str9 != "-1" && str9 != "-2") mystrbld.AppendLine(str9);
                if (str10 != "-1" && str10 != "-2") mystrbld.AppendLine(str10);


            }




            // Same replace-then-write step as the layout branch, using the same path.
            if (System.IO.File.Exists(labPath.Text))
            {
                System.IO.File.Delete(labPath.Text);
            }

            System.IO.StreamWriter tempSW = new System.IO.StreamWriter(labPath.Text);
            tempSW.Write(mystrbld);
            tempSW.Close();


        }


        /// <summary>
        /// Static, so it is shared by every request in the application and keeps counting across
        /// users.
        /// </summary>
        static int FileNamecount = 1;
        /// <summary>
        /// Records FileName as a button attribute keyed by the current count, then rebuilds a table
        /// of links by reading keys "1" through Attributes.Count.
        /// </summary>
        private void MakeALink(string FileName)
        {
            this.btnMakeFile.Attributes.Add(FileNamecount.ToString(), FileName);

            HtmlTable TBL1 = new HtmlTable();
            for (int i = 0; i < btnMakeFile.Attributes.Count; i++)
            {
                string fileNameStr = this.btnMakeFile.Attributes[((i + 1).ToString())];

                HyperLink HL = new HyperLink();
                // Links point at the output folder relative to this page, matching the
                // Server.MapPath("~/output") location the file was written to.
                HL.NavigateUrl = "../output/" + fileNameStr.ToString();
                HL.Text = fileNameStr.ToString();
                HL.ID = fileNameStr.ToString();
                HtmlTableRow TR = new HtmlTableRow();
                TBL1.Rows.Add(TR);
                HtmlTableCell TC1 = new HtmlTableCell();
                TR.Cells.Add(TC1);
                TC1.Controls.Add(HL);

            }
            HrefLink.Controls.Add(TBL1);
            // Advances the suffix so the next generated file gets a new name.
            FileNamecount++;
        }

    }
}
