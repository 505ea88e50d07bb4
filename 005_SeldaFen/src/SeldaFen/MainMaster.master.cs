/*
 * Master page that, on the first load of a request, fills the header with version, serial,
 * database, year and company details, then shapes the Telerik menu. It renames or hides
 * fixed-position items from titles in the last PARMFILE record, hides items the signed-in user may
 * not use, and hides a whole second code list when the program type is "1". On every request,
 * postbacks included, it shows the user's name and reveals the unread-messages link when messages
 * exist. State is shared through the session keys CurrentYear, StartDay, SerialNumber,
 * CompanyName, UserName, ProgramType and USERINFO. Most failures are caught and swallowed, so a
 * broken step leaves the defaults from the markup in place.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using NewHardWare;
using System.Data.SqlClient;
using SeldaFen.Class;
using System.Web.UI.WebControls;
using Core;
using Telerik.Web.UI;
using System.Reflection;
using System.Data.Linq;

namespace SeldaFen
{
    public partial class MainMaster : System.Web.UI.MasterPage
    {
        /// <summary>
        /// One provider per master instance, shared by the CurrentYear and StartDay getters, the
        /// first-load block in Page_Load and HasUserAccess; the per-request blocks further down
        /// create their own.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Year for the request: the session value when present, otherwise CUR_YEAR from the last
        /// PARMFILE record.
        /// </summary>
        public short CurrentYear
        {
            get
            {
                // The session value is cast straight to short, so it must have been stored as a
                // short; a boxed int stored there would make the unboxing cast throw. The fallback
                // reads .Value, which throws InvalidOperationException when CUR_YEAR is null.
                if (Session["CurrentYear"] == null)
                    return _stProvider.PARMFILE_GetLast().CUR_YEAR.Value;
                return (short)(Session["CurrentYear"]);
            }
        }
        /// <summary>
        /// Same lookup order as CurrentYear, using the StartDay session key and the START_DAY
        /// column.
        /// </summary>
        public short StartDay
        {
            get
            {
                // As with CurrentYear, the session value must be a boxed short, and a null
                // START_DAY makes .Value throw.
                if (Session["StartDay"] == null)
                    return _stProvider.PARMFILE_GetLast().START_DAY.Value;
                return (short)(Session["StartDay"]);
            }
        }

        /// <summary>
        /// Menu values that CheckAccessForSpecialType hides without any per-user check when
        /// ProgramType is "1". A few codes, such as "acGate", "acDevice_Users" and
        /// "acMonitoringOffline", appear twice; hiding an item twice has no further effect.
        /// </summary>
        private string[] arrayMenuCodeForReport = { "N2","acN18", "acN19", "acN103", "acN20", "acN21", "acN22", "acN23", "acN24", "acN25", "acN26", "acN27", 
                                                    "acN28", "acN29", "acPerCutWorkedN67", "AcN66", "ACN65","ACN64", "acPerViewSection", 
                                                    "acPerViewGroup", "N49", "AcN63", "AcN62", "AcN53", "AcN52", "acN125", "AcMenu_timr_tit", 
                                                    "AcMenu_Cntr_tit", "acN127","acN33","acAfzayeshVaKaheshMorkhasiN13",
                                                      "acN720",
                                                      
                                                      "acMojavezHaySaatiN7",
                                                      "N4_5","acMojavezHayEzafeKarFardi",
                                                      "acMojavezHayEzafeKarGrohi",
                                                      "acCollectData","acreReadData","acViewRecovery",
                                                      "acN141","acrepGharardasaati",
                                                      "N47",
                                                      "acN11",
                                                      "acN112","acN113",
                                                      "acN114",
                                                      "acN115",
                                                      "acN116",
                                                      "acN117",
                                                      "acMojavezEzafeKari", "acN118",
                                                      "acN10",
                                                      "acN104",
                                                      "acN105",
                                                      "acN106",
                                                      "acN107",
                                                      "acN108",
                                                      "acN109",
                                                      "acN138", "N51",
                                                                        "acN91",
                                                      "acN92",
                                                      "acN93",
                                                      "acN94",
                                                      "acN95",
                                                      "acN96",
                                                      "acN97",
                                                      "acN98",
                                                      "acN99",
                                                      "acN100",
                                                      "acN101",
                                                      "acN102", "acVazieyatMorkhasiEstefadeShod", "imeShift1", "acN121", "acN122",
                                                            "acN90", "ShiftVaNobatKari", "acN84",
                                                      "acN85",
                                                      "acN86",
                                                      "acN87",
                                                      "acN88",
                                                      "acN89", "N55",
                                                      "acN61",

                                                      "acN70",

                                                      "acN78",
                                                      "acN79",
                                                      "acN80",
                                                      "acN81",
                                                      "acN82",
                                                      "acSelectPersN83",
                                                      "N56",
                                                      "acControlN58",
                                                      "acN59",
                                                      "acN60",
                                                      "acN57",

                                                      "acrepYearly",
                                                      "acrepYearlyAmalKard",

                                                       "acKarkardChart",
                                                        "acNaft",
                                                        "acBus",
                                                        "acN123",
                                                        "acTextReport",

                                        "acLogComm",
                                    "acScript1","acRoundKarkerd",
                                    "miWorklyShift",
                                    "acGroupCalendarModify",
                                    "Groups_Shifts",
                                    "acShiftsModify",
                                    "acGroupsModify",
                                    "acGroupsSheet",
                                    "acGroupsSheet_Auto",
                                    "acReplacePeopleInGroups",
                                    
                                    "acN132","acSampleProgram","acTimeShiftMonthly","acTimeShiftWeekly",
                                                                "acEmp_Shift",
                                          "N69",
                                          "setup2","acParametersSystemN77",
                                         "acSectionsN76","AcProgSamplesN75","AcGrades74",
                                          "AcPositionsN73","AcEmpTypes72","AcServiceN42","acPersInactive71",
                                            "acMenu_Grp4_tit","acN35","acN36","acN120","acCreateBackupN50","acMoshahedehKarkardSabeghN43",
                                            "acVoroodKarkardDastiN45","acFileHoghooghDastmozdN44","acN32","acfrmDefineDatabaseTitle",
                                    "acOfficialCalendar",


                                    "miCommunication",
"acGetIOs",
"acLinkTest",
"acComParsEdit",
"acNChanEdit",
"acGate",
"mRecieveIos",
"acRecoverIOs",
"acGetRam",
"acN124",
"acGetIOsOnline",


"mSetCommunications", 
"acSeTIOTime",
"acSetIOPass",
"acGrpsEdit",
"acAlarmsEdit",
"acActsEdit",
"acDLightEdit",
"acSetIOMode",
"acDefineTitles", 

"miSpectCards", 
"acOperEdit", 
"acAlwdEdit", 
"acWoFngEdit", 
"acMonitorScan",
"miMonitoring",
"acMntrSet",
"acMntrDel",
"acMntrView",
"acControlImagePersOffline",
"AcCtrlMonitorPers",
"acDevice_Users",
"acDeviceSelectAutomatic",
"acMonitoringOffline",
"acMonitoringIsPresent",
"miModems", 
"acInitializeIF",
"acMdmConnect",
"miIssueCard",
"acMagnetCard",
"acBarcode",
"acMifareEncoder",
"N145",
"acReceiveData",
"acTestConnection",
"acChangeCommonCommunications",
"acChannels",
"acGate",
"acAnvizDeviceModel",
"mRecovery",
"acRecoveryData",
"mSetCommunications1", 
"acSettingTime",
"SpecialCards1",
"acDeleteorAddPersonnelInfo",
"acSendFingerPrint",
"acMonitoring",
"acDevice_Users",
"acMonitoringOffline",
"MiSecurity",
"acUsers",
"acChangeUser",
"acCreateWebUsers",
                                    
                                    "acN134",
                                    "acN135",
                                    
                                    "acN137",
                                    "N37",
                                    "acN38",
                                    "acN40"
                                             };

/// <summary>
/// Menu values that CheckMenuAccess tests one by one against the user's rights. It repeats several
/// codes, and those repeats only cost an extra access lookup.
/// </summary>
private string[] arrayMenuCode = { "N4","acPersonelInfoN68", "acPerCutWorkedN67", "AcN66", "ACN65","ACN64", "acPerViewSection", 
                                                    "acPerViewGroup", "N49", "AcN63", "AcN62", "AcN53", "AcN52", "acN125", "AcMenu_timr_tit", 
                                                    "AcMenu_Cntr_tit", "acN127","acN33", "N1", "N2","acN18", "acN19", "acN20", "acN21", "acN22", "acN23", "acN24", "acN25", "acN26", "acN27", 
                                                    "acN28", "acN29","N5",
                                   "acVorodBargayeMamoryatN16",
                                   "acMoshahedeVaEslahN17",
                                   "N6",
                                   "acVrodBargehayMorkhasiN9",
                                   "acKARDEXMORKHASIESTEHGHAGHIN10",
                                   "acSayerMorKhasihaN11",
                                   "acMandeEbtedayDoreN12","acAfzayeshVaKaheshMorkhasiN13",
                                                      "acN720",
                                                      
                                                      "acMojavezHaySaatiN7",
                                                      "N4_5","acMojavezHayEzafeKarFardi",
                                                      "acMojavezHayEzafeKarGrohi",
                                                      "acCollectData","acreReadData","acViewRecovery",
                                                      "acN141","acrepGharardasaati",
                                                      "N46",
                                                      "N47",
                                                                          "acN11",
                                                      "acN112","acN113",
                                                      "acN114",
                                                      "acN115",
                                                      "acN116",
                                                      "acN117",
                                                      "acMojavezEzafeKari", "acN118",
                                                      "N48",
                                                      "acN10",
                                                      "acN104",
                                                      "acN105",
                                                      "acN106",
                                                      "acN107",
                                                      "acN108",
                                                      "acN109",
                                                      "acN110",
                                                      "acN138", "N51",
                                                        "acN91",
                                                      "acN92",
                                                      "acN93",
                                                      "acN94",
                                                      "acN95",
                                                      "acN96",
                                                      "acN97",
                                                      "acN98",
                                                      "acN99",
                                                      "acN100",
                                                      "acN101",
                                                      "acN102", "acVazieyatMorkhasiEstefadeShod", "imeShift1", "acN121", "acN122",
                                                            "acN90", "ShiftVaNobatKari", "acN84",
                                                      "acN85",
                                                      "acN86",
                                                      "acN87",
                                                      "acN88",
                                                      "acN89", "N55",
                                                      "acN61",

                                                      "acN70",

                                                      "acN78",
                                                      "acN79",
                                                      "acN80",
                                                      "acN81",
                                                      "acN82",
                                                      "acSelectPersN83",
                                                      "N56",
                                                      "acControlN58",
                                                      "acN59",
                                                      "acN60",
                                                      "acN57",

                                                      "acrepYearly",
                                                      "acrepYearlyAmalKard",

                                                       "acKarkardChart",
                                                        "acNaft",
                                                        "acBus",
                                                        "acN123",
                                                        "acTextReport",

                                        "acLogComm",
                                    "acScript1","acRoundKarkerd",
                                    "miWorklyShift",
                                    "acGroupCalendarModify",
                                    "Groups_Shifts",
                                    "acShiftsModify",
                                    "acGroupsModify",
                                    "acGroupsSheet",
                                    "acGroupsSheet_Auto",
                                    "acReplacePeopleInGroups",
                                    
                                    "acN132","acSampleProgram","acTimeShiftMonthly","acTimeShiftWeekly",
                                                                "acEmp_Shift",
                                          "N69",
                                          "setup2","acParametersSystemN77",
                                         "acSectionsN76","AcProgSamplesN75","AcGrades74",
                                          "AcPositionsN73","AcEmpTypes72","AcServiceN42","acPersInactive71",
                                            "acMenu_Grp4_tit","acN35","acN36","acN120","acCreateBackupN50","acMoshahedehKarkardSabeghN43",
                                            "acVoroodKarkardDastiN45","acFileHoghooghDastmozdN44","acN32","acfrmDefineDatabaseTitle",
                                    "acOfficialCalendar",


                                    "miCommunication",
"acGetIOs",
"acLinkTest",
"acComParsEdit",
"acNChanEdit",
"acGate",
"mRecieveIos",
"acRecoverIOs",
"acGetRam",
"acN124",
"acGetIOsOnline",


"mSetCommunications", 
"acSeTIOTime",
"acSetIOPass",
"acGrpsEdit",
"acAlarmsEdit",
"acActsEdit",
"acDLightEdit",
"acSetIOMode",
"acDefineTitles", 

"miSpectCards", 
"acOperEdit", 
"acAlwdEdit", 
"acWoFngEdit", 
"acMonitorScan",
"miMonitoring",
"acMntrSet",
"acMntrDel",
"acMntrView",
"acControlImagePersOffline",
"AcCtrlMonitorPers",
"acDevice_Users",
"acDeviceSelectAutomatic",
"acMonitoringOffline",
"acMonitoringIsPresent",
"miModems", 
"acInitializeIF",
"acMdmConnect",
"miIssueCard",
"acMagnetCard",
"acBarcode",
"acMifareEncoder",
"N145",
"acReceiveData",
"acTestConnection",
"acChangeCommonCommunications",
"acChannels",
"acGate",
"acAnvizDeviceModel",
"mRecovery",
"acRecoveryData",
"mSetCommunications1", 
"acSettingTime",
"SpecialCards1",
"acDeleteorAddPersonnelInfo",
"acSendFingerPrint",
"acMonitoring",
"acDevice_Users",
"acMonitoringOffline",
"MiSecurity",
"acUsers",
"acChangeUser",
"acCreateWebUsers",
                                    
                                    "acN134",
                                    "acN135",
                                    
                                    "acN137",
                                    "N37",
                                    "acN38",
                                    "acN40"
                                                        };
        /// <summary>
        /// Hides every item named in arrayMenuCodeForReport, whatever rights the user has. It is
        /// called after CheckMenuAccess, so it only ever removes more items.
        /// </summary>
        protected void CheckAccessForSpecialType()
        {
            for (int cnt = 0; cnt < arrayMenuCodeForReport.Length; cnt++)
            {


                // If no item carries the value, or the item is not a ControlItem, the access
                // throws. The empty catch skips that code and the loop moves on to the next one.
                try
                {
                    ((ControlItem)RadMenuMain.FindItemByValue(arrayMenuCodeForReport[cnt])).Visible = false;
                }
                catch { }

            }
        }
        /// <summary>
        /// Hides each item in arrayMenuCode for which HasUserAccess returns false. Page_Load only
        /// calls this for non-admin users.
        /// </summary>
        protected void CheckMenuAccess()
        {
            for (int cnt = 0; cnt < arrayMenuCode.Length; cnt++)
            {

                // This makes one provider call per code in the array. If HasUserAccess throws, the
                // loop stops and the exception goes up to the caller; it is not swallowed by the
                // inner catch.
                if (!HasUserAccess(arrayMenuCode[cnt]))
                {
                    // A missing item is skipped here the same way as in CheckAccessForSpecialType.
                    try
                    {
                        ((ControlItem)RadMenuMain.FindItemByValue(arrayMenuCode[cnt])).Visible = false;
                    }
                    catch { }
                }
            }
        }


        /// <summary>
        /// Builds the header and menu once per first request, then on every request fills the user
        /// labels and the messages link; each stage has its own try block.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            

            // Sends Cache-Control no-cache on every response, postbacks included, so browsers
            // re-request pages that use this master.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            PwCommnication n = null;




            // On postbacks the menu keeps the visibility and text set here through view state, so
            // the access checks are not repeated.
            if (!IsPostBack)
            {
                try
                {
                    // The hardware version comes from the NewHardWare communication object. If
                    // creating it or calling GetVersion fails, control jumps to the catch, and
                    // none of the header or menu setup below runs.
                    n = new PwCommnication();
                    string Version = n.GetVersion();

                    Assembly assembly = Assembly.GetExecutingAssembly();
                    string strVersion = assembly.GetName().Version.ToString().Substring(0, 5);
                    // The label text is HTML that mixes Persian captions with white 14px spans for
                    // the two version values.
                    lblVersion.Text = "نسخه نرم افزار<br> <span style='color:white;Font-Size:14px' >"+
                            strVersion + "</span><br>نسخه DLL سخت افزار <br><span style='color:white;Font-Size:14px' >"+
                            Version+"</span><br>";
                    // The serial-number line is added only when the session holds a value.
                    if (Session["SerialNumber"] != null)
                        lblVersion.Text += "شماره سریال نرم افزار<span style='color:white;Font-Size:14px' >" + Session["SerialNumber"].ToString() + "</span>";


                    // Parses the "ZaltaVelConnection" connection string to show server\catalog,
                    // for example "SRV\\DB". If that entry is missing, the .ConnectionString
                    // access throws and control goes to the catch.
                    SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
                    LabelServer.Text = "دیتابیس جاری<span style='color:white;Font-Size:14px' ><br>" + sqlBuilder.DataSource + "\\" + sqlBuilder.InitialCatalog + "</span>";
                    // This may call PARMFILE_GetLast when the session has no year, in addition to
                    // the explicit call below.
                    lblCurrentYearX.Text = CurrentYear.ToString();
                    
                    // If CompanyName is not in the session, ToString throws. The rest of this
                    // block, menu customisation included, is then skipped, and the catch only
                    // reruns CheckMenuAccess.
                    CompanyName.Text = Session["CompanyName"].ToString();

                    // The titles below are applied by fixed index paths into RadMenuMain.
                    // Reordering the menu markup changes which items they rename or hide, and a
                    // path that no longer exists throws into the catch.
                    var PARMFILE_Item = _stProvider.PARMFILE_GetLast();
                    // GRP5_TIT hides its item when the title is empty or null; otherwise the item
                    // is shown with that title as its text.
                    if (PARMFILE_Item.GRP5_TIT == string.Empty || PARMFILE_Item.GRP5_TIT == null)
                    {
                        ((ControlItem)RadMenuMain.Items[4].Items[0].Items[11]).Visible = false;
                    }
                    else
                    {
                        ((ControlItem)RadMenuMain.Items[4].Items[0].Items[11]).Visible = true;

                        ((ControlItem)RadMenuMain.Items[4].Items[0].Items[11]).Text = PARMFILE_Item.GRP5_TIT;
                    }
                    // Unlike GRP5_TIT, only an empty string hides these two items. A null GRP4_TIT
                    // takes the else branch, so the first item is shown and the report item gets
                    // the Persian prefix followed by nothing.
                    if (PARMFILE_Item.GRP4_TIT == string.Empty)
                    {
                        ((ControlItem)RadMenuMain.Items[4].Items[0].Items[10]).Visible = false;
                        ((ControlItem)RadMenuMain.Items[2].Items[5].Items[2]).Visible = false;
                    }
                    else
                    {
                        ((ControlItem)RadMenuMain.Items[4].Items[0].Items[10]).Visible = true;

                        ((ControlItem)RadMenuMain.Items[4].Items[0].Items[10]).Text = PARMFILE_Item.GRP4_TIT;
                        ((ControlItem)RadMenuMain.Items[2].Items[5].Items[2]).Text = "گزارش " + PARMFILE_Item.GRP4_TIT;
                    }

                    // The same show-and-rename rule applies to EzafeKariText, CNTR_TIT and
                    // TIMR_TIT, each at its own index under Items[0].Items[7]. A null value is
                    // shown, not hidden.
                    if (PARMFILE_Item.EzafeKariText != string.Empty)
                    {
                        ((ControlItem)RadMenuMain.Items[0].Items[7].Items[4]).Visible = true;

                        ((ControlItem)RadMenuMain.Items[0].Items[7].Items[4]).Text = PARMFILE_Item.EzafeKariText;
                    }
                    else
                    {
                        ((ControlItem)RadMenuMain.Items[0].Items[7].Items[4]).Visible = false;
                    }

                    // CNTR_TIT controls Items[0].Items[7].Items[2].
                    if (PARMFILE_Item.CNTR_TIT != string.Empty)
                    {
                        ((ControlItem)RadMenuMain.Items[0].Items[7].Items[2]).Visible = true;

                        ((ControlItem)RadMenuMain.Items[0].Items[7].Items[2]).Text = PARMFILE_Item.CNTR_TIT;
                    }
                    else
                    {
                        ((ControlItem)RadMenuMain.Items[0].Items[7].Items[2]).Visible = false;
                    }
                    // TIMR_TIT controls Items[0].Items[7].Items[3].
                    if (PARMFILE_Item.TIMR_TIT != string.Empty)
                    {
                        ((ControlItem)RadMenuMain.Items[0].Items[7].Items[3]).Visible = true;

                        ((ControlItem)RadMenuMain.Items[0].Items[7].Items[3]).Text = PARMFILE_Item.TIMR_TIT;
                    }
                    else
                    {
                        ((ControlItem)RadMenuMain.Items[0].Items[7].Items[3]).Visible = false;
                    }
                    
                    // A user name equal to "admin" in any letter case skips the per-user check and
                    // keeps every item that the earlier steps left visible. With no user name in
                    // the session, the check is skipped as well.
                    if ((Session["UserName"] != null) && (Session["UserName"].ToString().ToLower() != "admin"))
                    {
                        CheckMenuAccess();
                    }
                    
                    // If ProgramType is missing from the session, ToString throws into the catch,
                    // which still applies CheckMenuAccess. The special-type hiding and the
                    // ShowTaradod toggle are then left undone.
                    if (Session["ProgramType"].ToString() == "1")
                    {
                        // When the type is "1", the whole report list is hidden, ShowTaradod is
                        // made visible and acAmaraEslah is hidden. Any other value hides
                        // ShowTaradod. These two lookups are not guarded, so a missing value here
                        // also lands in the catch.
                        CheckAccessForSpecialType();
                        ((ControlItem)RadMenuMain.FindItemByValue("ShowTaradod")).Visible = true;
                        ((ControlItem)RadMenuMain.FindItemByValue("acAmaraEslah")).Visible = false;
                    }
                    else
                    {
                        ((ControlItem)RadMenuMain.FindItemByValue("ShowTaradod")).Visible = false;
                    }

                }

                catch (Exception ex)
                {
                    ex.ToString();
                    // After any failure in the first-load block, the access filter is still
                    // applied for non-admin users. It runs inside its own empty catch, so an error
                    // there is dropped, and items after the failing code stay as they were.
                    if ((Session["UserName"] != null) && (Session["UserName"].ToString().ToLower() != "admin"))
                    {
                        try
                        {
                            CheckMenuAccess();
                        }
                        catch { }
                    }
                }

            }
            // This runs on every request. If USERINFO is not in the session, reading UserName
            // throws, and the empty catch leaves both user labels as they were.
            try
            {
                var localProvider = new CoreProvider();
                var info = (UserSessionEntity)Session["USERINFO"];
                lblUserName.Text = info.UserName;
                // A non-admin user gets their name and family name from the EMPLOYEE record for
                // EmpNo. For admin, Label1 is hidden instead and lblName is left unchanged.
                if (Session["UserName"].ToString().ToLower() != "admin")
                {
                    // Only lblUserName keeps its value if the employee lookup fails; lblName is
                    // left unset.
                    var empItem = localProvider.EMPLOYEE_GetByID(info.EmpNo);
                    lblName.Text = empItem.NAME + " " + empItem.FAMILY;
                }
                else
                {
                    Label1.Visible = false;
                }
            }
            catch
            {
            }
            // A separate provider and try block, so a failure here does not undo the labels set
            // above.
            try
            {
                var localProvider = new CoreProvider();
                // Unread messages are looked up by the lowercased session user name. A count above
                // zero shows the link. This code never hides it, so without messages the link
                // keeps the visibility set in the markup or view state.
                var x = localProvider.GetUsersUnreadMessages(Session["UserName"].ToString().ToLower());
                if (x.Count > 0)
                    lnkUnreadMeaasge.Visible = true;
            }
            catch 
            {
            
            }
            }

        /// <summary>
        /// Returns true only when the provider's access code for the user and menu value is 0, 1 or
        /// 2; any other value means no access. A null result makes .Value throw
        /// InvalidOperationException, which goes up through CheckMenuAccess.
        /// </summary>
        protected bool HasUserAccess(string MenuAccess)
        {
            // The user name is passed exactly as stored in the session, without the lowercasing
            // that Page_Load uses for its admin comparison.
            short? x = _stProvider.CheckMenuAccess(Session["UserName"].ToString(), MenuAccess);
            if (x.Value != 2 && x.Value != 1 && x.Value != 0)
                return false;
            else
                return true;
        }
}
}
