/*
 * Loads, edits and saves one employee record on a Web Forms page, moving values between the page
 * controls and an EMPLOYEE object fetched from or sent to a CoreProvider. Page_Load binds the
 * lookup lists through InitPage and, when an EmpID query value is present, fills the form through
 * RefreshFrom, which also writes the photo to a temp file and wires the popup buttons. Hidden
 * fields carry state between requests: hdEmp_No holds the current employee number, hdNew marks
 * whether the next save is an insert, and hdSearch and hdImageNew are flags set from client script
 * to ask for a reload or to re-enable the image buttons. btnSave_Click checks every time field
 * with CheckTime and CheckHour before building and storing the record, and a client callback lets
 * the browser ask whether a number is already taken.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data.Linq;
using SeldaFen.Class;
using SeldaFen.UserControls;
using Common;
using System.IO;
using Core;
using System.DirectoryServices;


namespace SeldaFen
{
    public partial class EmployeeShow : System.Web.UI.Page, System.Web.UI.ICallbackEventHandler
    {
        /// <summary>
        /// Created anew with each page instance; every lookup, list binding, image operation and
        /// save in this page goes through it.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Holds the argument of the current client callback; RaiseCallbackEvent sets it and
        /// GetCallbackResult reads it later in the same request, so the two must run in that order.
        /// </summary>
        protected string returnValue;


        /// <summary>
        /// Runs on every request; the search and image flags are handled before the first-load
        /// block, so a postback raised from client script after a search or an upload reloads the
        /// employee or re-enables the image buttons whether or not it is the first load.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            double EmpId;
            // The client sets hdSearch to "1" after a search so that the chosen number in hdEmp_No
            // is loaded; hdEmp_No must then hold a number or double.Parse throws. Both flags are
            // reset so the reload does not repeat on the next postback and a following save is
            // treated as an update.
            if (hdSearch.Value == "1")
            {
                EmpId = double.Parse(hdEmp_No.Value);
                RefreshFrom(EmpId);
                hdSearch.Value = "0";
                hdNew.Value = "0";
            }
            // After an upload the client sets hdImageNew to "1"; removing the disabled attribute
            // and enabling delete lets the new photo be viewed or removed, and resetting the flag
            // stops this from repeating.
            if (hdImageNew.Value == "1")
            {
                btnImgShow.Attributes.Remove("disabled");
                btnDelImage.Enabled = true;
                hdImageNew.Value = "0";
            }
            // Registers a client function CallServer(arg) that starts an asynchronous callback to
            // this page; the server answers through RaiseCallbackEvent and GetCallbackResult, and
            // the result goes to the client function ReceiveServerData with a null context.
            string varCallback = ClientScript.GetCallbackEventReference(this, "arg", "ReceiveServerData", "null");
            string funcCallServer = "function CallServer(arg) {" + varCallback + "; }";
            ClientScript.RegisterClientScriptBlock(GetType(), "CallServer", funcCallServer, true);

            if (!IsPostBack)
            {
                // کلیک کردن بر روی بازگشت
                // برای بازگشت از صفحه اضافه کار و بازگشت به همین صفحه
                string s_hdNew = Request.QueryString["hdNew"];

                // Carries hdNew back through the query string so that returning from another page
                // keeps insert or update mode; with no value the page starts in update mode ("0").
                if(!string.IsNullOrEmpty(s_hdNew))
                {
                    hdNew.Value = s_hdNew;
                }
                else
                {
                    hdNew.Value = "0";
                }

                // The click returns the value of ShowForm, so the client script decides whether
                // the button also posts back.
                btnSearch.Attributes.Add("Onclick", string.Format("return ShowForm('../SearchEmployee.aspx',550,450);"));
                // Access is checked against this form key; a Read level disables every editing
                // button, the upload button through its HTML disabled attribute, while any other
                // level enables new, save, cut and delete-image.
                CheckUserAccess1.FormName = "acPersonelInfoN68";
                CheckUserAccess1.CheckAccess();
                ViewType viewtype = CheckUserAccess1.UserAccessLevel;
                if (viewtype == ViewType.Read)
                {
                    btnNew.Enabled = false;
                    btnSave.Enabled = false;
                    btnCut.Enabled = false;
                    btnDelImage.Enabled = false;
                    btnUpload.Attributes.Add("disabled", "true");
                    btnCancel.Enabled = false;

                }
                else
                {
                    btnNew.Enabled = true;
                    btnSave.Enabled = true;
                    btnCut.Enabled = true;
                    btnDelImage.Enabled = true;
                }

                // InitPage has to run before RefreshFrom, because RefreshFrom selects values in
                // the lists InitPage binds and selecting a value that a list does not offer
                // throws.
                InitPage();
                // With an EmpID in the query string the number box is locked, the cut button opens
                // a popup for this employee and the form is filled; for example ?EmpID=1001 gives
                // hdEmp_No "1001" and loads employee 1001.
                if (Request.QueryString["EmpID"] != null)
                {
                    hdEmp_No.Value = Request.QueryString["EmpID"];
                    double EmpID = double.Parse(hdEmp_No.Value); ;
                    txtEMP_NO.Enabled = false;
                    string x = string.Format("return ShowForm('EmployeeCut.aspx?EmpID={0}',300,300);", Request.QueryString["EmpID"]);
                    btnCut.Attributes.Add("OnClick", x);
                    RefreshFrom(EmpID);

                }
                else
                {
                    // Without an EmpID the form stays blank for a new entry, so navigation and cut
                    // are disabled because they need a current employee.
                    lblEmpNo.Text = "شماره پرسنلی";
                    lblPersNo.Text = "شماره کارت";
                    btnNext.Enabled = false;
                    btnPrev.Enabled = false;
                    btnCut.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Asks the provider for the photo bytes by reference; when any bytes come back they are
        /// decoded into a Bitmap and saved again as JPEG under ~/Images/Temp/, named by the
        /// employee number (1001 gives 1001.jpg), and the image control points at that file. With
        /// no bytes the default user icon is shown.
        /// </summary>
        private void LoadEmpPicture(double EmpNo)
        {
            byte[] Image = new byte[] { };
            string PicturestrPath = "";
            _stProvider.displayEmpPhoto(EmpNo, ref Image, ref PicturestrPath);

            if (Image.Length > 0)
            {

                // The stream wraps the same array, so writing it back leaves the bytes as they
                // were but moves Position to the end; Position is reset to 0 so that Bitmap reads
                // from the start.
                MemoryStream b = new MemoryStream(Image, 0, Image.Length, true);
                b.Write(Image, 0, Image.Length);
                b.Position = 0;

                if (b != null)
                {
                    // The Bitmap constructor throws if the bytes are not a readable image; nothing
                    // here catches it, so it reaches the handler in RefreshFrom, which shows its
                    // message.
                    System.Drawing.Bitmap Person_Image = new System.Drawing.Bitmap(b);

                    string path = Server.MapPath("~/Images/Temp/");
                    // CreateDirectory does nothing when the folder already exists, so the save
                    // does not fail for lack of a folder, and a file already saved for the same
                    // number is replaced.
                    Directory.CreateDirectory(path);
                    Person_Image.Save(path + EmpNo.ToString() + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    string pathTemp = ("~/Images/Temp/");
                    ImgPerson.ImageUrl = pathTemp + EmpNo.ToString() + ".jpg";
                }
            }
            else
            {
                string pathTemp = ("~/Images/Icons/user.png");
                ImgPerson.ImageUrl = pathTemp;
            }

        }

        /// <summary>
        /// Fills every control from the stored record for the given number. Any exception, such as
        /// a null objEMPLOYEE when no record exists, a null POS_NO or an unlisted value in a catch
        /// fallback, stops filling at that point and shows the exception message, so later controls
        /// keep their previous values.
        /// </summary>
        protected void RefreshFrom(double _EmpID)
        {

            try
            {

                _stProvider.EMPLOYEE_GetByID(_EmpID);
                txtEMP_NO.Enabled = false;
                // The relation between card number and person number from GlobalUIFunctions
                // decides which of the two number boxes are shown and how they are labelled.
                CardPersonelState state = new GlobalUIFunctions().CardNoPersonNoRelation();

                EMPLOYEE objEMPLOYEE = _stProvider.EMPLOYEE_GetByID(_EmpID);

                // In Personel mode only the employee number is shown and the person-number box is
                // hidden; hdCurrentPersNo is not updated in this branch.
                if (state == CardPersonelState.Personel)
                {
                    lblEmpNo.Text = "شماره پرسنلی";
                    txtEMP_NO.Text = objEMPLOYEE.EMP_NO.ToString();
                    lblPersNo.Attributes.Add("visible", "false");
                    txtPERS_NO.Visible = false;
                    txtPERS_NO.Attributes.Add("visible", "false");

                }
                else if (state == CardPersonelState.ConvertCardToPerson)
                {
                    // In this mode both numbers are shown and hdCurrentPersNo keeps the stored
                    // person number, which GetCallbackResult compares against the number the
                    // client asks about.
                    txtEMP_NO.Text = objEMPLOYEE.EMP_NO.ToString();
                    txtPERS_NO.Text = objEMPLOYEE.PERS_NO.ToString();
                    hdCurrentPersNo.Value = objEMPLOYEE.PERS_NO.ToString();
                    lblPersNo.Text = "شماره کارت";
                    lblEmpNo.Text = "شماره پرسنلی";
                    lblPersNo.Attributes.Add("visible", "true");
                    txtPERS_NO.Attributes.Add("visible", "true");

                }
                else if (state == CardPersonelState.NotConvertCardToPerson)
                {
                    // This mode swaps the two labels, so txtEMP_NO carries the card-number label
                    // and txtPERS_NO the personnel-number label, and hdCurrentPersNo again keeps
                    // the stored person number.
                    lblPersNo.Text = "شماره پرسنلی";
                    lblEmpNo.Text = "شماره کارت";
                    txtEMP_NO.Text = objEMPLOYEE.EMP_NO.ToString();
                    txtPERS_NO.Text = objEMPLOYEE.PERS_NO.ToString();
                    hdCurrentPersNo.Value = objEMPLOYEE.PERS_NO.ToString();
                    lblPersNo.Attributes.Add("visible", "true");
                    txtPERS_NO.Attributes.Add("visible", "true");

                }

                // The parameter record supplies the titles of group levels 4 and 5; a blank title
                // hides the matching label and list.
                PARMFILE parmfile = _stProvider.useParmfileDate();
                txtName.Text = objEMPLOYEE.NAME;
                txtFamily.Text = objEMPLOYEE.FAMILY;
                int MinHoliday = objEMPLOYEE.MinHOLID_MOJ;
                txtMinHOLID_MOJ.Text = MinHoliday.IntToTimeString();
                int MaxHoliday = objEMPLOYEE.MaxHOLID_MOJ;
                txtMaxHOLID_MOJ.Text = MaxHoliday.IntToTimeString();
                // POS_NO.Value throws when the stored position is null, which ends the fill
                // through the outer catch.
                drpPOS_NO.SelectedValue = objEMPLOYEE.POS_NO.Value.ToString();
                DateEmp_Date.SelectedDateTime = objEMPLOYEE.EMP_DATE;
                DateEnd_Date.SelectedDateTime = objEMPLOYEE.END_DATE;
                if (objEMPLOYEE.SEX == true)
                {
                    rdbSEXMale.Checked = true;
                    rdbSEXFemale.Checked = false;
                }
                else if (objEMPLOYEE.SEX == false)
                {
                    rdbSEXFemale.Checked = true;
                    rdbSEXMale.Checked = false;
                }
                string grp5_tit;
                // Level 5 is hidden when its title is null or empty, while level 4 below is hidden
                // only when its title equals "" exactly, so a null level-4 title still takes the
                // visible branch.
                if (parmfile.GRP5_TIT == string.Empty || parmfile.GRP5_TIT == null)
                {
                    lblGRP5_NO.Attributes.Add("visible", "false");
                    lblGRP5_NO.Visible = false;
                    drpGRP5_NO.Attributes.Add("visible", "false");
                    drpGRP5_NO.Visible = false;
                }
                else
                {
                    grp5_tit = parmfile.GRP5_TIT;
                    lblGRP5_NO.Visible = true;
                    lblGRP5_NO.Text = grp5_tit;
                    lblGRP5_NO.Attributes.Add("visible", "true");
                    drpGRP5_NO.Visible = true;
                    drpGRP5_NO.Attributes.Add("visible", "true");

                }
                if (parmfile.GRP4_TIT != "")
                {

                    lblGRP4_NO.Text = parmfile.GRP4_TIT;
                    lblGRP4_NO.Attributes.Add("visible", "true");
                    drpGRP4_NO.Attributes.Add("visible", "true");
                }
                else
                {
                    lblGRP4_NO.Attributes.Add("visible", "false");
                    drpGRP4_NO.Visible = false;
                    drpGRP4_NO.Attributes.Add("visible", "false");
                }

                if (parmfile.GRP4_TIT != "")
                {

                    // A null group number selects the "-1" item; otherwise the stored number is
                    // selected as text.
                    drpGRP4_NO.SelectedValue = objEMPLOYEE.GRP4_NO == null ? "-1" : objEMPLOYEE.GRP4_NO.Value.ToString();
                }
                if (parmfile.GRP5_TIT != "")
                {
                    drpGRP5_NO.SelectedValue = objEMPLOYEE.grp5_no == null ? "-1" : objEMPLOYEE.grp5_no.Value.ToString();
                }
                // NBAT_PRSNT percentages map to list values: 0 to "0", 10 to "1", 15 to "2", 22.5
                // to "3" and -1 to "4". btnSave_Click applies the reverse map, so the two must
                // change together; any other stored value leaves the selection unchanged.
                if (objEMPLOYEE.NBAT_PRSNT == 0)
                {
                    drpDarsadNobatKari.SelectedValue = "0";
                }
                else if (objEMPLOYEE.NBAT_PRSNT == 10)
                {
                    drpDarsadNobatKari.SelectedValue = "1";
                }
                else if (objEMPLOYEE.NBAT_PRSNT == 15)
                {
                    drpDarsadNobatKari.SelectedValue = "2";
                }
                else if (objEMPLOYEE.NBAT_PRSNT == 22.5)
                {
                    drpDarsadNobatKari.SelectedValue = "3";
                }
                else if (objEMPLOYEE.NBAT_PRSNT == -1)
                {
                    drpDarsadNobatKari.SelectedValue = "4";
                }
                // Setting SelectedValue to a value that is not in the list throws, so an unknown
                // grade or calculation method falls back to the "-1" item; if that item is absent
                // too, the catch itself throws and the outer handler reports it.
                try
                {
                    drpGRADE_NO.SelectedValue = objEMPLOYEE.GRADE_NO.ToString();
                }
                catch
                {
                    drpGRADE_NO.SelectedValue = "-1";
                }

                try
                {
                    drpRaveshMohasebeKarkard.SelectedValue = objEMPLOYEE.FIX_KAR.ToString();
                }
                catch
                {
                    drpRaveshMohasebeKarkard.SelectedValue = "-1";
                }
                // A null service maps to the "Null" item, and btnSave_Click maps "Null" back to
                // null.
                if (objEMPLOYEE.servic_no != null)
                {
                    drpService.SelectedValue = objEMPLOYEE.servic_no.ToString();
                }
                else
                {
                    drpService.SelectedValue = "Null";
                }
                // A section not in the bound list, for example one outside a non-admin user's
                // sections, selects "-1" and shows a warning; a null SEC_NO ends up in this catch
                // as well, because Value throws.
                try
                {
                    drpSEC_NO.SelectedValue = objEMPLOYEE.SEC_NO.Value.ToString();
                }
                catch
                {
                    drpSEC_NO.SelectedValue = "-1";
                    UcMessage.Text = "شما برای این شخص بخشی ثبت کرده اید که در لیست بخشها موجود نمییباشد";
                }


                // Stored time values are formatted for display; the _Three helpers fill the fields
                // that InitPage starts as "000:00" and the others fill "00:00" fields. txtEzSabet
                // and txtKarkardeSabet both show SABET_EZ, and btnSave_Click writes SABET_EZ from
                // only one of them, chosen by employee type.
                txtEzSabet.Text = SeldaFen.Class.MyExtentions.IntToTimeString_Three((int)objEMPLOYEE.SABET_EZ);
                txtTakhirRozaneh.Text = SeldaFen.Class.MyExtentions.ShortToTimeString((short)objEMPLOYEE.DAY_MAX_DE);
                txtTajilRozaneh.Text = SeldaFen.Class.MyExtentions.ShortToTimeString((short)objEMPLOYEE.DAY_MAX_HU);
                txtGhablAzShift.Text = SeldaFen.Class.MyExtentions.ShortToTimeString(objEMPLOYEE.PREV_MOJ);
                txtBadazShift.Text = SeldaFen.Class.MyExtentions.ShortToTimeString(objEMPLOYEE.AFTER_MOJ);
                txtHolidMoj.Text = SeldaFen.Class.MyExtentions.ShortToTimeString(objEMPLOYEE.HOLID_MOJ);
                txtRKasrKar.Text = SeldaFen.Class.MyExtentions.IntToTimeString(objEMPLOYEE.RKASR_KAR);
                txtKasrKar.Text = SeldaFen.Class.MyExtentions.IntToTimeString_Three((int)objEMPLOYEE.KASR_KAR);
                txtAzafehKarJanbazi.Text = SeldaFen.Class.MyExtentions.ShortToTimeString((short)objEMPLOYEE.JANBAZ_TIM);
                txtKarkardeMovazaf.Text = SeldaFen.Class.MyExtentions.DoubleToTimeString_Three((double)objEMPLOYEE.KARKERD3);
                txtKarkardeSabet.Text = SeldaFen.Class.MyExtentions.IntToTimeString_Three((int)objEMPLOYEE.SABET_EZ);
                // KASR_ESTH fills both txtKarKardBezayeMorakhasi and txtKasreHarRozMorakhasi; on
                // save the second one wins unless the employee type is "3".
                txtKarKardBezayeMorakhasi.Text = SeldaFen.Class.MyExtentions.ShortToTimeString(objEMPLOYEE.KASR_ESTH);
                txtKasreHarRozMorakhasiDarRozeTatil.Text = SeldaFen.Class.MyExtentions.ShortToTimeString(objEMPLOYEE.Hs_KasrEsth);
                txtKasreHarRozMorakhasi.Text = SeldaFen.Class.MyExtentions.ShortToTimeString(objEMPLOYEE.KASR_ESTH);


                txtDiscription1.Text = objEMPLOYEE.Description1;
                // When IS_JANBAZ is set, JANBAZ_E_T picks rdbSabet or rdbJobrani; otherwise Addi
                // is checked and those two radios keep their state.
                if (objEMPLOYEE.IS_JANBAZ)
                {
                    Janbaz.Checked = true;
                    Addi.Checked = false;
                    txtAzafehKarJanbazi.Text = SeldaFen.Class.MyExtentions.ShortToTimeString(objEMPLOYEE.JANBAZ_TIM);
                    if (objEMPLOYEE.JANBAZ_E_T)
                    {
                        rdbSabet.Checked = true;
                        rdbJobrani.Checked = false;
                    }
                    else
                    {
                        rdbJobrani.Checked = true;
                        rdbSabet.Checked = false;
                    }
                }
                else
                {
                    Janbaz.Checked = false;
                    Addi.Checked = true;
                }

             

                // IS_UNIQ selects the individual-calendar settings: EZ_TYPE 1 fills the daily
                // surplus box and 2 the monthly one in three-digit-hour form, and Mor_Kasr 1, 2
                // and 3 check rdbBeandazehShift, rdbBarabarBaGhaymat and rdbBeMeghdarSabet,
                // matching the reverse map in btnSave_Click.
                if (objEMPLOYEE.IS_UNIQ)
                {
                    rdbTghvimeKhas.Checked = true;
                    rdbGroup.Checked = false;
                    
                    drpRavesheMohasebehKarkard.SelectedValue = objEMPLOYEE.EZ_TYPE.ToString();
                    if (objEMPLOYEE.EZ_TYPE == 1)
                    {
                        txtMazadeRozaneh.Text = SeldaFen.Class.MyExtentions.DoubleToTimeString(objEMPLOYEE.MAZAD_TIME);
                    }
                    else if (objEMPLOYEE.EZ_TYPE == 2)
                    {
                        txtMazadeMahaneh.Text = SeldaFen.Class.MyExtentions.DoubleToTimeString_Three(objEMPLOYEE.MAZAD_TIME);
                    }
                    if (objEMPLOYEE.Mor_Kasr == 1)
                    {
                        rdbBeandazehShift.Checked = true;
                        rdbBeMeghdarSabet.Checked = false;
                        rdbBarabarBaGhaymat.Checked = false;
                    }
                    else if (objEMPLOYEE.Mor_Kasr == 2)
                    {
                        rdbBeMeghdarSabet.Checked = false;
                        rdbBarabarBaGhaymat.Checked = true;
                        rdbBeandazehShift.Checked = false;
                    }
                    else if (objEMPLOYEE.Mor_Kasr == 3)
                    {
                        rdbBarabarBaGhaymat.Checked = false;
                        rdbBeMeghdarSabet.Checked = true;
                        rdbBeandazehShift.Checked = false;
                    }
                }
                else
                {
                    rdbGroup.Checked = true;
                    rdbTghvimeKhas.Checked = false;
                    // In group mode the stored group is selected only when GRP_NO is positive; a
                    // group not in the list shows a warning instead of ending the fill.
                    if (objEMPLOYEE.GRP_NO != null)
                    {
                        if (objEMPLOYEE.GRP_NO.Value > 0)
                        {
                            try
                            {
                                drpGrpName.SelectedValue = objEMPLOYEE.GRP_NO.Value.ToString();
                            }
                            catch
                            {
                                UcMessage.Text = "گروهی که برای این شخص تخصیص یافته درست نمیباشد.";
                            }
                        }
                    }
                }

                // انقضای تاریخ
                string s = csFunctions.GetPersianDate(objEMPLOYEE.END_DATE, true);
                // Both dates become slash-separated strings whose three parts are compared in
                // order as year, month and day.
                string s1 = csFunctions.GetPersianDate(System.DateTime.Now, true);
                string[] s2 = MyExtentions.Split(s, "/");
                string[] s3 = MyExtentions.Split(s1, "/");
                // In the same year and month the day difference is shown as days left, so parts
                // 5/20 against today's 5/12 give 8, and zero or less reports the end as reached.
                // An earlier year, or the same year with an earlier month, also reports it; any
                // later month clears the message. Every branch sets UcMessage, so this replaces
                // any section or group warning written above.
                if (int.Parse(s2[0]) == int.Parse(s3[0]) && int.Parse(s2[1]) == int.Parse(s3[1]))
                {
                    int result = int.Parse(s2[2]) - int.Parse(s3[2]);
                    if (result > 0)
                    {
                        UcMessage.Text = string.Format("{0}  روز به پایان کار کارمند باقی مانده است", result.ToString());
                    }
                    else
                    {
                        UcMessage.Text = string.Format("پایان کار کارمند فرارسیده است");
                    }
                }
                else if (int.Parse(s2[0]) < int.Parse(s3[0]))
                {
                    UcMessage.Text = string.Format("پایان کار کارمند فرارسیده است");
                }
                else if (int.Parse(s2[0]) == int.Parse(s3[0]) && int.Parse(s2[1]) < int.Parse(s3[1]))
                {
                    UcMessage.Text = string.Format("پایان کار کارمند فرارسیده است");
                }
                else
                {
                    UcMessage.Text = "";
                }

                drpEMP_TYPE.SelectedValue = objEMPLOYEE.EMP_TYPE.ToString();

                drpAlmosanna.SelectedValue = objEMPLOYEE.ALMOSANNA.ToString();
                // With a stored image the view button opens the temp JPEG that LoadEmpPicture
                // writes at the end of this method, and delete is enabled only for Write access,
                // checked again here because RefreshFrom also runs on postbacks.
                if (objEMPLOYEE.Img != null)
                {
                    btnImgShow.Attributes.Add("Onclick", string.Format("return ShowForm('../Images/Temp/{0}.jpg',200,200);", _EmpID.ToString()));
                    btnImgShow.Attributes.Remove("disabled");
                    CheckUserAccess1.FormName = "acPersonelInfoN68";
                    CheckUserAccess1.CheckAccess();
                    ViewType viewtype = CheckUserAccess1.UserAccessLevel;
                    if (viewtype == ViewType.Write)
                    {
                        btnDelImage.Enabled = true;
                    }
                    else
                    {
                        btnDelImage.Enabled = false;
                    }
                }
                else
                {
                    btnImgShow.Attributes.Add("disabled", "disabled");
                    btnDelImage.Enabled = false;
                }

                // The upload popup gets the employee number in its query string; LoadEmpPicture
                // runs last, so the temp file exists for the view button wired above.
                btnUpload.Attributes.Add("Onclick", string.Format("return ShowForm('UploadImages.aspx?EmpID={0}',300,300);", _EmpID.ToString()));
                LoadEmpPicture(_EmpID);
            }
            // End

            catch (Exception ex)
            {
                // Any failure is shown as the raw exception message in place of the expiry text.
                UcMessage.Text = ex.Message;
            }
        }
        #region "BtnClick"
        /// <summary>
        /// Runs the checks in order and stops at the first failure with a message, then builds a
        /// new EMPLOYEE from the controls alone, so fields this form does not set keep the new
        /// object's defaults, and passes it to EMPLOYEE_InsertUpdate.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            #region UIValidations
            // Employee type "3" needs a nonzero per-leave-day work time: "00:00" becomes "0000",
            // parses to 0 and is rejected, while non-numeric text makes int.Parse throw, which is
            // not caught here.
            if (drpEMP_TYPE.SelectedValue == "3")
            {
                if (int.Parse(txtKarKardBezayeMorakhasi.Text.Replace(":", "")) == 0)
                {
                    UcMessage.Text = "به ازای هر روز مرخصی یا ماموریت کارکرد را مشخص کنید";
                    return;
                }
            }

            // SelectedDateTime is nullable, so both dates are tested for null first; the end date
            // may equal the start date but may not come before it.
            if (DateEnd_Date.SelectedDateTime == null || DateEmp_Date.SelectedDateTime == null)
            {
                UcMessage.Text = "لطفا تاریخ را وارد کنید";
                return;
            }

            //چک کردن اینکه تاریخ پایان خدمت بزرگتر از تاریخ استخدام باشد
            //-------------------------------------------------------------------------------
            if (DateEnd_Date.SelectedDateTime < DateEmp_Date.SelectedDateTime)
            {
                UcMessage.Text = "تاریخ استخدام نمیتواند از تاریخ پایان کار کوچکتر باشد";
                return;
            }
            if (txtName.Text == "" || txtFamily.Text == "")
            {
                UcMessage.Text = "لطفا نام و نام خانوادگی را وارد کنید";
                return;
            }
            // The employee number must parse as a double; it drives the duplicate checks and is
            // parsed again when the object is built.
            double d;
            try
            {
                 d = double.Parse(txtEMP_NO.Text);
            }
            catch
            {
                UcMessage.Text = "لطفا شماره پرسنلی را به فرمت صحیح وارد کنید";
                return;
            }
            //بررسی رکورد تکراری
            if (hdNew.Value == "1")
            {
                // In insert mode (hdNew "1") an existing record with this number is a duplicate.
                // The person number is the employee number when CNO_EQ_PNO is true and txtPERS_NO
                // otherwise, and it must not belong to any record; a null CNO_EQ_PNO or a person
                // number that does not parse lands in the catch and shows the format message.
                EMPLOYEE employeeobject = _stProvider.EMPLOYEE_GetByID(d);
                if (employeeobject != null)
                {
                    UcMessage.Text = "شماره کارت تکراری میباشد";
                    return;
                }
                else
                {
                    //-------------------------
                    double PersonelNo;
                    try
                    {
                        bool isCards= _stProvider.PARMFILE_GetLast().CNO_EQ_PNO.Value;
                        if (isCards==false)
                        {
                            PersonelNo = double.Parse(txtPERS_NO.Text);
                        }
                        else
                        {
                            PersonelNo = double.Parse(txtEMP_NO.Text);
                        }

                        EMPLOYEE FindEmp = _stProvider.EMPLOYEE_GetByPersNo(PersonelNo);
                        if (FindEmp != null)
                        {
                            UcMessage.Text = "شماره پرسنلی تکراری میباشد...";
                            return;
                        }
                    }
                    catch
                    {
                        UcMessage.Text = "لطفا شماره پرسنلی را به فرمت صحیح وارد کنید";
                        return;
                    }
                }
            }
            else
            {
                try
                {
                    EMPLOYEE EmpObj;

                    // In update mode the person-number lookup runs only when the number differs
                    // from the stored one or no record exists; editing 1001 with PERS_NO 55,
                    // keeping 55 skips it, while entering 56 fails if a record already has 56.
                    EmpObj = _stProvider.EMPLOYEE_GetByID(d);
                    double PersNo = _stProvider.PARMFILE_GetLast().CNO_EQ_PNO.Value ? d : double.Parse(txtPERS_NO.Text);
                    if (EmpObj == null || PersNo != EmpObj.PERS_NO)
                    {
                        if (_stProvider.EMPLOYEE_GetByPersNo(PersNo) != null)
                        {
                            UcMessage.Text = "شماره پرسنلی تکراری میباشد...";
                            return;
                        }
                    }
                }
                catch
                {
                    UcMessage.Text = "لطفا شماره پرسنلی را به فرمت صحیح وارد کنید";
                    return;
                }
            }
            // CheckTime accepts any text whose last two characters parse as a value up to 59, so
            // "123:45" passes while "08:75" or an empty box is rejected.
            if(CheckTime(txtEzSabet.Text) == 0)
            {
                UcMessage.Text = "زمان اضافه کار ثابت صحیح وارد شود";
                return;
            }
            if (CheckTime(txtTakhirRozaneh.Text) == 0)
            {
                UcMessage.Text = "زمان تاخیر روزانه صحیح وارد شود";
                return;
            }

            if (CheckTime(txtTajilRozaneh.Text) == 0)
            {
                UcMessage.Text = "زمان تاجیل روزانه صحیح وارد شود";
                return;
            }
            if (CheckTime(txtGhablAzShift.Text) == 0)
            {
                UcMessage.Text = "زمان قبل از شیفت صحیح وارد شود";
                return;
            }
            if (CheckTime(txtBadazShift.Text) == 0)
            {
                UcMessage.Text = "زمان بعد از شیفت صحیح وارد شود";
                return;
            }
            if (CheckTime(txtBadazShift.Text) == 0)
            {
                UcMessage.Text = "زمان بعد از شیفت صحیح وارد شود";
                return;
            }
            if (CheckTime(txtHolidMoj.Text) == 0)
            {
                
                UcMessage.Text = "<span dir='rtl'>زمان روز تعطیل صحیح وارد شود</span>";
                return;
            }
            if (CheckTime(txtRKasrKar.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان کسر کار در روز صحیح وارد شود</span>";
                return;
            }

            if (CheckTime(txtKasrKar.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان کسر کار در ماه صحیح وارد شود</span>";
                return;
            }
            if (CheckTime(txtKarkardeMovazaf.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان کارکرد موظف صحیح وارد شود</span>";
                return;
            }
            if (CheckTime(txtKarkardeSabet.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان کارکرد ثابت صحیح وارد شود</span>";
                return;
            }
            if (CheckTime(txtKarKardBezayeMorakhasi.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان کارکرد به ازای مرخصی صحیح وارد شود</span>";
                return;
            }
            if (CheckTime(txtMazadeRozaneh.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان مازاد روزانه صحیح وارد شود</span>";
                return;
            }
            if (CheckTime(txtMazadeMahaneh.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان مازاد ماهانه صحیح وارد شود</span>";
                return;
            }
            if (CheckTime(txtAzafehKarJanbazi.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان اضافه کار جانبازی صحیح وارد شود</span>";
                return;
            }
            if (CheckTime(txtKasreHarRozMorakhasiDarRozeTatil.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان کسر هر روز مرخصی در روز تعطیل صحیح وارد شود</span>";
                return;
            }
            if (CheckTime(txtKasreHarRozMorakhasi.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان کسر هر روز مرخصی  صحیح وارد شود</span>";
                return;
            }
            // CheckHour then bounds the two characters before the colon: 24 is accepted only as
            // "24:00", and 25 or more is rejected.
            if (CheckHour(txtTakhirRozaneh.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان تاخیر روزانه  صحیح وارد شود</span>";
                return;
            }
            if (CheckHour(txtTajilRozaneh.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان تاجیل روزانه  صحیح وارد شود</span>";
                return;
            }
            if (CheckHour(txtGhablAzShift.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان قبل از شیفت  صحیح وارد شود</span>";
                return;
            }
            if (CheckHour(txtBadazShift.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان بعد از شیفت  صحیح وارد شود</span>";
                return;
            }
            if (CheckHour(txtRKasrKar.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان کارکرد روزانه  صحیح وارد شود</span>";
                return;
            }
            if (CheckHour(txtRKasrKar.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان کسر کار  صحیح وارد شود</span>";
                return;
            }
            if (CheckHour(txtMazadeRozaneh.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان مازاد  صحیح وارد شود</span>";
                return;
            }
            if (CheckHour(txtAzafehKarJanbazi.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان اضافه کار جانبازی  صحیح وارد شود</span>";
                return;
            }
            if (CheckHour(txtKasreHarRozMorakhasiDarRozeTatil.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان کسر هرروز مرخصی در روز تعطیل  صحیح وارد شود</span>";
                return;
            }
            if (CheckHour(txtKasreHarRozMorakhasi.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان کسر هرروز مرخصی  صحیح وارد شود</span>";
                return;
            }

            if (CheckHour(txtMinHOLID_MOJ.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان حداقل اضافه کار قابل قبول در روز تعطیل صحیح وارد شود</span>";
                return;
            }
            if (CheckHour(txtMaxHOLID_MOJ.Text) == 0)
            {
                UcMessage.Text = "<span dir='rtl'>زمان سققف اضافه کار در روز تعطیل صحیح وارد شود</span>";
                return;
            }



            // When the calculation method is "1" or "2" the per-leave-day deduction may not be
            // zero; the test compares the text with "00:00" exactly.
            if (drpRavesheMohasebehKarkard.SelectedValue == "1" || drpRavesheMohasebehKarkard.SelectedValue == "2")
            {
                if (txtKasreHarRozMorakhasi.Text == "00:00")
                {
                    UcMessage.Text = "<span dir='rtl'>کسر مقدار ثابت مرخصی نمیتواند صفر باشد</span>";
                    return;
                }
            }


            #endregion


            // The person number below follows the same CNO_EQ_PNO rule as the duplicate checks, so
            // the number stored is the one that was checked.
            EMPLOYEE eMPLOYEEObj = new EMPLOYEE();
            PARMFILE PARMFILEobj = _stProvider.PARMFILE_GetLast();

            {
                eMPLOYEEObj.EMP_NO = double.Parse(txtEMP_NO.Text);
                eMPLOYEEObj.NAME = txtName.Text;
                eMPLOYEEObj.FAMILY = txtFamily.Text;
                if(!_stProvider.PARMFILE_GetLast().CNO_EQ_PNO.Value)
                    eMPLOYEEObj.PERS_NO = double.Parse(txtPERS_NO.Text);
                else
                    eMPLOYEEObj.PERS_NO = double.Parse(txtEMP_NO.Text);
                if (rdbSEXMale.Checked == true)
                {
                    eMPLOYEEObj.SEX = true;
                }
                else
                {
                    eMPLOYEEObj.SEX = false;
                }

                //         گروه سطح 4
                if (PARMFILEobj.GRP4_TIT != "")
                {

                    // Group levels 4 and 5 are written only when their titles are non-empty,
                    // matching the lists RefreshFrom and InitPage hide; otherwise the fields keep
                    // the new object's defaults.
                    eMPLOYEEObj.GRP4_NO = int.Parse(drpGRP4_NO.SelectedValue);
                }
                //         گروه سطح 5
                if (PARMFILEobj.GRP5_TIT != "")
                {
                    eMPLOYEEObj.grp5_no = int.Parse(drpGRP5_NO.SelectedValue);
                }


                // The selected values are parsed as numbers; a "-1" fallback item chosen in
                // RefreshFrom parses as well and is stored as -1.
                eMPLOYEEObj.SEC_NO = int.Parse(drpSEC_NO.SelectedValue);
                eMPLOYEEObj.POS_NO = short.Parse(drpPOS_NO.SelectedValue);
                eMPLOYEEObj.EMP_TYPE = short.Parse(drpEMP_TYPE.SelectedValue);
                eMPLOYEEObj.GRADE_NO = short.Parse(drpGRADE_NO.SelectedValue);
                eMPLOYEEObj.EMP_DATE = DateEmp_Date.SelectedDateTime.Value;
                eMPLOYEEObj.END_DATE = DateEnd_Date.SelectedDateTime.Value;


                // Reverse of the NBAT_PRSNT map in RefreshFrom: "3" stores 22.5 and "4" stores -1.
                if (drpDarsadNobatKari.SelectedValue == "0")
                {
                    eMPLOYEEObj.NBAT_PRSNT = 0;
                }
                else if (drpDarsadNobatKari.SelectedValue == "1")
                {
                    eMPLOYEEObj.NBAT_PRSNT = 10;
                }
                else if (drpDarsadNobatKari.SelectedValue == "2")
                {
                    eMPLOYEEObj.NBAT_PRSNT = 15;
                }
                else if (drpDarsadNobatKari.SelectedValue == "3")
                {
                    eMPLOYEEObj.NBAT_PRSNT = 22.5F;
                }
                else if (drpDarsadNobatKari.SelectedValue == "4")
                {
                    eMPLOYEEObj.NBAT_PRSNT = -1F;
                }

                eMPLOYEEObj.FIX_KAR = short.Parse(drpRaveshMohasebeKarkard.SelectedValue);
                if (drpService.SelectedValue != "Null")
                {
                   eMPLOYEEObj.servic_no = short.Parse(drpService.SelectedValue);
                }
                else
                {
                    eMPLOYEEObj.servic_no = null;
                }
                
                // Type 3 takes the fixed value from txtKarkardeSabet and every other type takes it
                // from txtEzSabet; RefreshFrom loads both boxes from SABET_EZ.
                if (eMPLOYEEObj.EMP_TYPE != 3)
                {
                    eMPLOYEEObj.SABET_EZ = SeldaFen.Class.MyExtentions.TimeToint(txtEzSabet);
                }
                else
                {
                    eMPLOYEEObj.SABET_EZ = SeldaFen.Class.MyExtentions.TimeToint(txtKarkardeSabet);
                }

                eMPLOYEEObj.KARKERD3 = SeldaFen.Class.MyExtentions.TimeToint(txtKarkardeMovazaf);
                eMPLOYEEObj.DAY_MAX_DE = (SeldaFen.Class.MyExtentions.TimeToSort(txtTakhirRozaneh));
                eMPLOYEEObj.DAY_MAX_HU = (SeldaFen.Class.MyExtentions.TimeToSort(txtTajilRozaneh));
                eMPLOYEEObj.PREV_MOJ = (SeldaFen.Class.MyExtentions.TimeToSort(txtGhablAzShift));
                eMPLOYEEObj.AFTER_MOJ = (SeldaFen.Class.MyExtentions.TimeToSort(txtBadazShift));
                eMPLOYEEObj.HOLID_MOJ = (SeldaFen.Class.MyExtentions.TimeToSort(txtHolidMoj));
                eMPLOYEEObj.RKASR_KAR = (int)(SeldaFen.Class.MyExtentions.TimeToSort(txtRKasrKar));
                eMPLOYEEObj.KASR_KAR = (int)(SeldaFen.Class.MyExtentions.TimeToSort(txtKasrKar));
                eMPLOYEEObj.MaxHOLID_MOJ = (int)(SeldaFen.Class.MyExtentions.TimeToSort(txtMaxHOLID_MOJ));
                eMPLOYEEObj.MinHOLID_MOJ = (int)(SeldaFen.Class.MyExtentions.TimeToSort(txtMinHOLID_MOJ));

                // When neither radio of a pair is checked the flag keeps its default; the Janbaz
                // time is written whichever option is chosen.
                if (Addi.Checked)
                {
                    eMPLOYEEObj.IS_JANBAZ = false;
                }
                else if (Janbaz.Checked)
                {
                    eMPLOYEEObj.IS_JANBAZ = true;
                }
                eMPLOYEEObj.JANBAZ_TIM = (SeldaFen.Class.MyExtentions.TimeToSort(txtAzafehKarJanbazi));
                if (rdbSabet.Checked)
                {
                    eMPLOYEEObj.JANBAZ_E_T = true;
                }
                else if (rdbJobrani.Checked)
                {
                    eMPLOYEEObj.JANBAZ_E_T = false;
                }
                if (rdbGroup.Checked)
                {
                    eMPLOYEEObj.IS_UNIQ = false;
                }
                else if (rdbTghvimeKhas.Checked)
                {
                    eMPLOYEEObj.IS_UNIQ = true;
                }

                
                // The group number is taken from drpGrpName in both calendar modes.
                eMPLOYEEObj.GRP_NO = MyExtentions.ToShort(drpGrpName);

                eMPLOYEEObj.KASR_ESTH = (SeldaFen.Class.MyExtentions.TimeToSort(txtKarKardBezayeMorakhasi));
                eMPLOYEEObj.EZ_TYPE = (MyExtentions.ToShort(drpRavesheMohasebehKarkard));

                eMPLOYEEObj.MAZAD_TIME = (MyExtentions.TimeToDouble(txtMazadeRozaneh));
                // MAZAD_TIME is stored as the digits of the chosen box with the colon removed:
                // method "1" uses the daily box, so "02:30" becomes 230, and any other method uses
                // the monthly box, so "120:00" becomes 12000.
                if (drpRavesheMohasebehKarkard.SelectedValue == "1")
                {
                    eMPLOYEEObj.MAZAD_TIME = double.Parse(txtMazadeRozaneh.Text.Replace(":", ""));
                }
                else
                {
                    eMPLOYEEObj.MAZAD_TIME = double.Parse(txtMazadeMahaneh.Text.Replace(":", ""));
                }

                eMPLOYEEObj.Hs_KasrEsth = (SeldaFen.Class.MyExtentions.TimeToSort(txtKasreHarRozMorakhasiDarRozeTatil));
                // Unless the type is "3", KASR_ESTH is replaced by the per-leave-day deduction, so
                // type "3" keeps the per-leave-day work time assigned above.
                if(drpEMP_TYPE.SelectedValue != "3")
                eMPLOYEEObj.KASR_ESTH = (SeldaFen.Class.MyExtentions.TimeToSort(txtKasreHarRozMorakhasi));

                // Reverse of the Mor_Kasr map in RefreshFrom, storing 0 when no option is checked.
                if (rdbBeandazehShift.Checked == true)
                {
                    eMPLOYEEObj.Mor_Kasr = 1;
                }
                else if (rdbBeMeghdarSabet.Checked == true)
                {
                    eMPLOYEEObj.Mor_Kasr = 3;
                }
                else if (rdbBarabarBaGhaymat.Checked == true)
                {
                    eMPLOYEEObj.Mor_Kasr = 2;
                }
                else
                {
                    eMPLOYEEObj.Mor_Kasr = 0;
                }

                //User Dalil
                eMPLOYEEObj.ALMOSANNA = MyExtentions.ToShort(drpAlmosanna);
                eMPLOYEEObj.Description1 = txtDiscription1.Text;
                eMPLOYEEObj.Reported1 = false;

                // hdNew is reset before the write, so a later save from this page is treated as an
                // update.
                hdNew.Value = "0";
                _stProvider.EMPLOYEE_InsertUpdate(eMPLOYEEObj, false);
                UcMessage.Text = "عملیات ثبت با موفقیت انجام شد";
                _stProvider.EMPLOYEE_GetByID(eMPLOYEEObj.EMP_NO);
            }
        }
        /// <summary>
        /// Asks the provider for the number after the current one within the user's sections from
        /// Session, stores it in hdEmp_No, points the cut button at that employee and refills the
        /// form; any exception here is reported with the last-person message.
        /// </summary>
        protected void btnNext_Click(object sender, EventArgs e)
        {
            UcMessage.Text = "";
            // An hdEmp_No of "0" means no employee is loaded, so navigation does nothing.
            if (hdEmp_No.Value != null && hdEmp_No.Value != "0")
            {
                try
                {
                    double _NOEmp_No = double.Parse(hdEmp_No.Value);
                    double EmpObj = _stProvider.EMPLOYEE_GetNextID(_NOEmp_No, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                    hdEmp_No.Value = EmpObj.ToString();
                    // The cut button script becomes a PopupCenter call carrying the new number, in
                    // place of the ShowForm call set in Page_Load.
                    string x = string.Format("PopupCenter('EmployeeCut.aspx?EmpID={0}','EmployeeCut',300,300);", hdEmp_No.Value);
                    btnCut.Attributes.Remove("OnClick");
                    btnCut.Attributes.Add("OnClick", x);
                    RefreshFrom(EmpObj);
                }
                catch
                {
                    UcMessage.Text = "آخرین نفر";
                }
            }

        }
        /// <summary>
        /// Mirror of btnNext_Click using EMPLOYEE_PrevID; any exception shows the first-person
        /// message.
        /// </summary>
        protected void btnPrev_Click(object sender, EventArgs e)
        {
            UcMessage.Text = "";
            if (hdEmp_No.Value != null && hdEmp_No.Value != "0")
            {
                try
                {
                    double _NOEmp_No = double.Parse(hdEmp_No.Value);
                    double EmpObj = _stProvider.EMPLOYEE_PrevID(_NOEmp_No, Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                    hdEmp_No.Value = EmpObj.ToString();
                    string x = string.Format("PopupCenter('EmployeeCut.aspx?EmpID={0}','EmployeeCut',300,300);", hdEmp_No.Value);
                    btnCut.Attributes.Remove("OnClick");
                    btnCut.Attributes.Add("OnClick", x);
                    RefreshFrom(EmpObj);
                }
                catch
                {
                    UcMessage.Text = "اولین نفر";

                }
            }
        }
        /// <summary>
        /// Binds every lookup list from the provider and resets all fields to blank-form defaults,
        /// serving both the first load and btnNew_Click. Only the user name "admin", in any letter
        /// case, gets all sections; others get those listed in Session["SectionsNo"], and an absent
        /// user name makes ToString throw.
        /// </summary>
        protected void InitPage()
        {
            drpPOS_NO.DataSource = _stProvider.POSITION_GetAll();
            drpPOS_NO.DataValueField = "POS_NO";
            drpPOS_NO.DataTextField = "Title";
            drpPOS_NO.DataBind();

            if (Session["UserName"].ToString().ToLower() == "admin")
            {
                drpSEC_NO.DataSource = _stProvider.SECTION_GetAll();
                drpSEC_NO.DataValueField = "SEC_NO";
                drpSEC_NO.DataTextField = "TITLE";
                drpSEC_NO.DataBind();

            }
            else
            {
                drpSEC_NO.DataSource = _stProvider.SECTION_GetAllBySec_No(Session["SectionsNo"].ToString());
                drpSEC_NO.DataValueField = "SEC_NO";
                drpSEC_NO.DataTextField = "TITLE";
                drpSEC_NO.DataBind();

            }


            drpEMP_TYPE.DataSource = _stProvider.EmpType_GetAll();
            drpEMP_TYPE.DataValueField = "Emptype_no";
            drpEMP_TYPE.DataTextField = "title";
            drpEMP_TYPE.DataBind();


            drpGRADE_NO.DataSource = _stProvider.GRADE_GetAll();
            drpGRADE_NO.DataValueField = "GRADE_NO";
            drpGRADE_NO.DataTextField = "Title";
            drpGRADE_NO.DataBind();

            drpGRP4_NO.DataSource = _stProvider.SPECIAL_GRP_GetAll();
            drpGRP4_NO.DataValueField = "spgrp_no";
            drpGRP4_NO.DataTextField = "title";
            drpGRP4_NO.DataBind();

            drpGRP5_NO.DataSource = _stProvider.SPECIAL_GRP5_GetAll();
            drpGRP5_NO.DataValueField = "Spgrp5_No";
            drpGRP5_NO.DataTextField = "Title";
            drpGRP5_NO.DataBind();

            drpService.DataSource = _stProvider.SERVICE_GetAll();
            drpService.DataValueField = "SERVIC_NO";
            drpService.DataTextField = "TITLE";
            drpService.DataBind();

            drpGrpName.DataSource = _stProvider.GROUP_GetAll();
            drpGrpName.DataValueField = "GRP_NO";
            drpGrpName.DataTextField = "Title";
            drpGrpName.DataBind();

            txtName.Text = "";
            txtFamily.Text = "";


            txtEMP_NO.Text = "";
            txtEMP_NO.Enabled = true;
            txtPERS_NO.Text = "";
            rdbSEXMale.Checked = true;

            // A new employee starts today and ends five years later by default.
            DateEmp_Date.SelectedDateTime = DateTime.Now;
            DateEnd_Date.SelectedDateTime = DateTime.Now.AddYears(5);

            // Three-digit-hour boxes start at "000:00" and two-digit ones at "00:00"; the
            // before-shift, after-shift and holiday limits start at "24:00", the highest value
            // CheckHour accepts.
            txtEzSabet.Text = "000:00";
            txtMaxHOLID_MOJ.Text = "00:00";
            txtMinHOLID_MOJ.Text = "00:00";
            txtKarkardeMovazaf.Text = "000:00";
            txtKarkardeSabet.Text = "000:00";
            txtTakhirRozaneh.Text = "00:00";
            txtTajilRozaneh.Text = "00:00";
            txtBadazShift.Text = "24:00";
            txtHolidMoj.Text = "24:00";
            txtRKasrKar.Text = "00:00";
            txtKasrKar.Text = "000:00";
            txtGhablAzShift.Text = "24:00";
            Addi.Checked = true;
            Janbaz.Checked = false;
            txtAzafehKarJanbazi.Text = "00:00";
            txtKarKardBezayeMorakhasi.Text = "00:00";

            txtMazadeRozaneh.Text = "00:00";
            txtMazadeMahaneh.Text = "000:00";
            txtKasreHarRozMorakhasiDarRozeTatil.Text = "00:00";
            txtKasreHarRozMorakhasi.Text = "00:00";

            rdbBeandazehShift.Checked = true;
            rdbBeMeghdarSabet.Checked = false;
            rdbBarabarBaGhaymat.Checked = false;

            rdbGroup.Checked = true;
            rdbTghvimeKhas.Checked = false;

            drpDarsadNobatKari.SelectedIndex = 0;
            drpRaveshMohasebeKarkard.SelectedIndex = 0;
            drpService.SelectedIndex = 0;

            txtDiscription1.Text = "";
            drpAlmosanna.SelectedIndex = 0;
            btnImgShow.Disabled = true;
            btnDelImage.Enabled = false;

            // Group-level visibility follows the same rules as RefreshFrom, so a blank form shows
            // the same lists.
            PARMFILE parmfile = _stProvider.useParmfileDate();
            {
                string grp5_tit;
                if (parmfile.GRP5_TIT == string.Empty || parmfile.GRP5_TIT == null)
                {
                    lblGRP5_NO.Attributes.Add("visible", "false");
                    lblGRP5_NO.Visible = false;
                    drpGRP5_NO.Attributes.Add("visible", "false");
                    drpGRP5_NO.Visible = false;

                }
                else
                {
                    grp5_tit = parmfile.GRP5_TIT;
                    lblGRP5_NO.Visible = true;
                    lblGRP5_NO.Text = grp5_tit;
                    lblGRP5_NO.Attributes.Add("visible", "true");
                    drpGRP5_NO.Visible = true;
                    drpGRP5_NO.Attributes.Add("visible", "true");

                }
                if (parmfile.GRP4_TIT != "")
                {
                    lblGRP4_NO.Text = parmfile.GRP4_TIT;
                    lblGRP4_NO.Attributes.Add("visible", "true");
                    drpGRP4_NO.Attributes.Add("visible", "true");
                }
                else
                {
                    lblGRP4_NO.Attributes.Add("visible", "false");
                    drpGRP4_NO.Visible = false;
                    drpGRP4_NO.Attributes.Add("visible", "false");
                }
            }

        }
        /// <summary>
        /// Switches to insert mode: hdNew "1" makes btnSave_Click reject an existing number, and
        /// InitPage clears the form and re-enables the number box.
        /// </summary>
        protected void btnNew_Click(object sender, EventArgs e)
        {
            UcMessage.Text = "";
            ImgPerson.ImageUrl = "~/Images/Icons/user.png";
            btnImgShow.Disabled = false;
            hdNew.Value = "1";

            InitPage();

        }

        /// <summary>
        /// Discards unsaved edits by reloading the record in hdEmp_No; nothing happens when no
        /// employee is loaded.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            if (hdEmp_No.Value != "0" && hdEmp_No.Value != null)
            {
                double _NOEmp_No = double.Parse(hdEmp_No.Value);
                txtEMP_NO.Enabled = false;
                RefreshFrom(_NOEmp_No);

            }
        }
        /// <summary>
        /// Only clears the message; the cut itself is opened by the client script attached to the
        /// button.
        /// </summary>
        protected void btnCut_Click(object sender, EventArgs e)
        {
            if (hdEmp_No.Value != "0" && hdEmp_No.Value != null)
            {
                UcMessage.Text = "";
            }
        }

        /// <summary>
        /// Returns 1 when the last two characters parse as a number up to 59 and 0 otherwise; a
        /// string shorter than two characters makes Substring throw, which also gives 0.
        /// </summary>
        protected int CheckTime(string Time)//بررسی تایم های فرمت شده
        {
            try
            {
                int _Min = int.Parse(Time.Substring(Time.Length - 2, 2));
                if (_Min <= 59)
                {
                    return 1;
                }

                else { return 0; }

            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads the two characters five from the end as hours and the last two as minutes, so
        /// "08:30" gives 8 and 30 and "123:45" gives 23 and 45. "24:00" returns 1, 24 with other
        /// minutes 0, hours below 24 return 1 and 25 or more 0; a string shorter than five
        /// characters or non-numeric parts return 2.
        /// </summary>
        protected int CheckHour(string Time)//بررسی تایم های فرمت شده
        {
            try
            {
                int _Hour = int.Parse(Time.Substring(Time.Length - 5, 2));
                int _Min = int.Parse(Time.Substring(Time.Length - 2, 2));
                if (_Hour == 24 && _Min == 0)
                {
                    return 1;
                }
                else if (_Hour == 24 && _Min != 0)
                {
                    return 0;
                }
                else if (_Hour < 25)
                {
                    return 1;
                }
                else { return 0; }

            }
            catch
            {
                return 2;
            }
        }
        #endregion


        #region img El

        /// <summary>
        /// Deletes the stored photo of the current employee and refills the form, which then
        /// disables the view and delete buttons and shows the default icon; any error is rethrown
        /// to the page.
        /// </summary>
        protected void btnDelImage_Click(object sender, EventArgs e)
        {
            try
            {
                double _NOEmp_No = double.Parse(hdEmp_No.Value);
                _stProvider.Employee_DeleteImage(_NOEmp_No);
                RefreshFrom(_NOEmp_No);

            }
            catch
            {
                throw;
            }

        }
        #endregion

        #region ICallbackEventHandler Members






        /// <summary>
        /// Answers the client's number check: "1" when the argument equals hdCurrentPersNo or no
        /// employee has that number, "0" when one exists, and "3" when parsing or the lookup
        /// throws. With hdCurrentPersNo "55", "55" gives "1", "56" gives "0" if employee 56 exists,
        /// and "abc" gives "3".
        /// </summary>
        public string GetCallbackResult()
        {
            try
            {
                if (hdCurrentPersNo.Value == returnValue)
                {
                    return "1";
                }
                else
                {
                    EMPLOYEE obj = _stProvider.EMPLOYEE_GetByID(double.Parse(returnValue));
                    if (obj != null)
                    {
                        return "0";
                    }
                    else
                    {
                        return "1";
                    }
                }
            }
            catch { return "3"; }

        }

        /// <summary>
        /// Stores a non-empty argument for GetCallbackResult; an empty argument leaves returnValue
        /// as it was.
        /// </summary>
        public void RaiseCallbackEvent(string eventArgument)
        {
            if (!string.IsNullOrEmpty(eventArgument))
            {
                returnValue = eventArgument;
            }
        }

        #endregion

        protected void DateEnd_Date_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reloads the current employee from hdEmp_No; a non-numeric value makes double.Parse throw
        /// before RefreshFrom's handler is reached.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            RefreshFrom(double.Parse(hdEmp_No.Value));
        }

        /// <summary>
        /// Left empty; the search button works through the ShowForm script attached in Page_Load.
        /// </summary>
        protected void btnSearch_Click(object sender, EventArgs e)
        {

        }
    }
}
