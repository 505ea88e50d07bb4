/*
 * Fills the shared header labels of a master page and decides which RadMenu items stay visible.
 * Every request disables client caching. The first request also shows the software assembly
 * version, the hardware DLL version from PwCommnication, the current year and the session's
 * company name. Every request shows the signed-in user and, for users other than admin, their
 * employee name. CurrentYear and StartDay prefer session values and fall back to the last PARMFILE
 * record. CheckAccessForSpecialType hides every item in one code list, while CheckMenuAccess hides
 * the items in the other list that HasUserAccess rejects for the session user.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Core;
using SeldaFen.Class;
using System.Reflection;
using NewHardWare;
using Telerik.Web.UI;

namespace SeldaFen
{
    public class ReportMaster : System.Web.UI.MasterPage
    {
        /// <summary>
        /// These are fields for controls declared in the master markup and bound by matching ID.
        /// Page_Load fills lblVersion, lblCurrentYearX, CompanyName, lblUserName and lblName, and
        /// may hide Label1. RadMenuMain is the menu whose items the access checks hide.
        /// </summary>
        protected HtmlGenericControl Html1;
        protected HtmlHead Head1;
        protected HtmlLink IEMenu6CSS;
        protected HtmlForm frmMain;
        protected ScriptManager myScriptManager;
        protected Label lblPersianDate;
        protected Label CompanyName;
        protected Label lblVersion;
        protected RadMenu RadMenuMain;
        protected UpdatePanel UpdatePanel1;
        protected UpdateProgress UpdateProgress1;
        protected ContentPlaceHolder CPMain;
        protected SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected Label lblUserNameX;
        protected Label lblUserName;
        protected Label lblCurrentYear;
        protected Label lblCurrentYearX;
        protected Label Label1;
        protected Label lblName;

        /// <summary>
        /// CurrentYear, StartDay and HasUserAccess all use this provider. Page_Load creates its own
        /// CoreProvider for the employee lookup.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
  

        /// <summary>
        /// Returns the session year as a short. When the session has none, it returns CUR_YEAR from
        /// the last PARMFILE record. The fallback is not written back to the session, so each read
        /// while the entry is missing queries the provider again.
        /// </summary>
        public short CurrentYear
        {
            get
            {
                if (Session["CurrentYear"] == null)
                {
                    return _stProvider.PARMFILE_GetLast().CUR_YEAR.Value;
                }
                else
                {
                    // The session value must be a boxed short. A boxed int stored there would make
                    // this unboxing cast throw InvalidCastException.
                    return (short)Session["CurrentYear"];
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as CurrentYear for START_DAY: the session value comes first,
        /// then the last PARMFILE record, with nothing cached.
        /// </summary>
        public short StartDay
        {
            get
            {
                if (Session["StartDay"] == null)
                {
                    return _stProvider.PARMFILE_GetLast().START_DAY.Value;
                }
                else
                {
                    return (short)Session["StartDay"];
                }
            }
        }

        /// <summary>
        /// Each of the two blocks has its own catch, so a failure while showing versions does not
        /// stop the user details, and the reverse.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
      
            // This applies on every request, postbacks included, so browsers do not reuse a cached
            // copy of any page built on this master.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            #region نمایش ورژن های سخت افزاری و نرم افزاری
              if (!IsPostBack)
                {
                    // The labels are set in order: versions, then year, then company name. The
                    // first exception ends the block. If GetVersion throws, none of the three is
                    // filled. If only Session["CompanyName"] is missing, the versions and the year
                    // still show.
                    try
                    {
                        PwCommnication PwCommunication = new PwCommnication();
                        string versionHardware = PwCommunication.GetVersion();
                        Assembly assembly = Assembly.GetExecutingAssembly();
                        string versionSoftware = assembly.GetName().Version.ToString();
                        #region  نمایش ورژن های نرم افزاری و سخت افزاری و سال جاری
                        // Label writes its text without HTML encoding, so the spans show both
                        // version numbers in red at 13px, each on its own line.
                        lblVersion.Text = "نسخه نرم افزار: <span style='color:Red;Font-Size:13px' >" + versionSoftware + "</span><br>نسخه DLL سخت افزار: <span style='color:Red;Font-Size:13px' >" + versionHardware + "</span><br>";
                        #endregion
                        // This reads through CurrentYear, so a missing session value causes a
                        // provider query here.
                        lblCurrentYearX.Text = CurrentYear.ToString();
                        #region نمایش نام شرکت
                        this.CompanyName.Text = Session["CompanyName"].ToString();
                        #endregion

                    }
                    catch (Exception ex)
                    {
                        // The exception is discarded, and the page keeps loading with whichever
                        // labels were set before the failure.
                        ex.ToString();
                    }
                }
              #endregion
              #region تنظیمات مربوط به مدیریت دسترسی
              // This block runs on postbacks too. A missing USERINFO or UserName session entry
              // throws inside it. The empty catch then leaves the remaining name labels unset
              // without failing the page.
              try
              {
                  CoreProvider cp = new CoreProvider();   
                  // The cast requires a UserSessionEntity. A null entry passes the cast and fails
                  // on the next line instead.
                  UserSessionEntity sessionUserInfo = (UserSessionEntity)this.Session["USERINFO"];
                  lblUserName.Text = sessionUserInfo.UserName;
                  #region نمایش نام کاربر جاری
                  // Admin is matched case-insensitively by lowering the name. This check reads
                  // Session["UserName"], while the label above reads USERINFO, so both session
                  // entries must be present.
                  if (this.Session["UserName"].ToString().ToLower() != "admin")
                  {
                      // Looks up the employee by the session EmpNo and joins NAME and FAMILY with
                      // one space. For example, "X" and "Y" give "X Y".
                      EMPLOYEE emp = cp.EMPLOYEE_GetByID(sessionUserInfo.EmpNo);
                      lblName.Text = emp.NAME + " " + emp.FAMILY;
                  }
                  else
                  {
                      // For admin no employee lookup is made. Label1 is hidden, and lblName is
                      // left as it was.
                      Label1.Visible = false;
                  }
                  #endregion
                  #endregion
              }
              catch
              {
              }
           
        }
        #region CheckUserAccessForMeuItems
       

        #region HasUserAccessForExeption
        /// <summary>
        /// Asks the provider for the session user's level on one menu code, passing the user name
        /// unchanged. Only 0, 1 and 2 count as access, so 3 or -1 returns false. A null level makes
        /// level.Value throw InvalidOperationException, and a missing UserName entry throws
        /// NullReferenceException before any result.
        /// </summary>
        protected bool HasUserAccess(string MenuAccess)
        {
            short? level = _stProvider.CheckMenuAccess(this.Session["UserName"].ToString(), MenuAccess);
            if (level.Value != 2 && level.Value != 1 && level.Value != 0)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region arrayMenuCodeForReport
        /// <summary>
        /// این دسترسی ها برای گزارشات خاص داده شده است
        /// </summary>
        string[] arrayMenuCodeForReport = new string[]{
        #region گزارشات
            "N2",
            "acN18",
            "acN19",
            "acN103",
            "acN20",
            "acN21",
            "acN22",
            "acN23",
            "acN24",
            "acN25",
            "acN26", "acN27",
            "acN28",
            "acN29",
            "acPerCutWorkedN67",
            "AcN66","ACN65", "ACN64",
            "acPerViewSection", "acPerViewGroup",
            "N49",
            "AcN63","AcN62",
            "AcN53",
            "AcN52",
            "acN125","AcMenu_timr_tit", "AcMenu_Cntr_tit",
            "acN127",
            "acN33",
            "acAfzayeshVaKaheshMorkhasiN13",
            "acN720",
            "acMojavezHaySaatiN7",
            "N4_5", "acMojavezHayEzafeKarFardi", "acMojavezHayEzafeKarGrohi",
            "acCollectData",
            "acreReadData",
            "acViewRecovery",
            "acN141",
            "acrepGharardasaati",
            "N47",
            "acN11",
            "acN112",
            "acN113",
            "acN114",
            "acN115",
            "acN116",
            "acN117",
            "acMojavezEzafeKari",
            "acN118",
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
            "acN102",
            "acVazieyatMorkhasiEstefadeShod",
            "imeShift1",
            "acN121",
            "acN122",
            "acN90",
            "ShiftVaNobatKari",
            "acN84",
            "acN85",
            "acN86",
            "acN87",
            "acN88",
            "acN89",
            "N55",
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
            
            "acScript1",
            "acRoundKarkerd",  
            
            
            
            "miWorklyShift",        
            "acGroupCalendarModify",
            "Groups_Shifts",
            "acShiftsModify",
            "acGroupsModify",
            "acGroupsSheet",
            "acGroupsSheet_Auto",
            "acReplacePeopleInGroups",
            "acN132",
            "acSampleProgram",
            "acTimeShiftMonthly",
            "acTimeShiftWeekly",
            "acEmp_Shift",
            "N69",
            
        #endregion
        #region confing 
            "setup2",
            "acParametersSystemN77",
            "acSectionsN76",
            "AcProgSamplesN75",
            "AcGrades74",
            "AcPositionsN73",
            "AcEmpTypes72",
            "AcServiceN42",
            "acPersInactive71",
            "acMenu_Grp4_tit",
            "acN35",
            "acN36", 
            "acN120",
            "acCreateBackupN50",
            "acMoshahedehKarkardSabeghN43",
            "acVoroodKarkardDastiN45",
            "acFileHoghooghDastmozdN44", 
            "acN32", 



              "acfrmDefineDatabaseTitle" 
              #endregion
        #region اضافه تایم
              ,//اضافی
              "acOfficialCalendar"
              #endregion

        #region  Communicate
              ,//دستکاری ارتباطات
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
              "acAlwdEdit" ,
              "acWoFngEdit" 
              #endregion
        #region اضافه تایم 
             , "acMonitorScan"
            #endregion

        #region مانیتورینگ 
              , "miMonitoring",
              "acMntrSet",
              "acMntrDel",
              "acMntrView",
              "acControlImagePersOffline",
              "AcCtrlMonitorPers",
              "acDevice_Users",
              "acDeviceSelectAutomatic",
              "acMonitoringOffline",
              "acMonitoringIsPresent"
            #endregion
        #region مودم
              , "miModems",
              "acInitializeIF",
              "acMdmConnect"
              #endregion
        #region کارت زنے
              , "miIssueCard",
              "acMagnetCard",
              "acBarcode",
              "acMifareEncoder",
              "N145"
              #endregion
        #region توافقی 
              , "acReceiveData",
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
              "acMonitoringOffline"
              #endregion
        #region امنیت
              , "MiSecurity", "acUsers", 
              "acChangeUser" 
              , "acCreateWebUsers" 
              #endregion
        #region تنظیمات توافقی
              , "acN134" 
              #endregion
        #region امنیت
              ,
              "acN135" 
              #endregion
        #region پشتیبانی
              ,
              "acN137"  ,
              "N37",
              "acN38",
              "acN40"
              #endregion
        };
        #endregion

        /// <summary>
        /// CheckMenuAccess tests these menu item values one at a time. Because #region lines must
        /// stand alone, some separating commas begin the line after an #endregion. Codes repeat,
        /// such as "acGate" and "acDevice_Users", and a repeat only repeats the check. The list
        /// overlaps arrayMenuCodeForReport but is not the same: "N1" and "acN110" appear only here,
        /// and "acN103" appears only there.
        /// </summary>
        string[] arrayMenuCode = new string[]{
        #region کمکی
            "N4", "acPersonelInfoN68","acPerCutWorkedN67",
            "AcN66", "ACN65", "ACN64","acPerViewSection","acPerViewGroup","N49",
            "AcN63", "AcN62", 
            "AcN53",
            "AcN52",
          "acN125","AcMenu_timr_tit", "AcMenu_Cntr_tit",
            "acN127",
            "acN33", 
        #endregion
        #region گزارشات
            "N1",
            "N2",
            "acN18",
            "acN19",
            "acN20",
            "acN21",
            "acN22",
            "acN23",
            "acN24",
            "acN25",
            "acN26", "acN27",
            "acN28",
            "acN29",
        #endregion
        #region حضور غیاب
            "N5",
           "acVorodBargayeMamoryatN16",
           "acMoshahedeVaEslahN17",
        #endregion
        #region کاراکس
            "N6",
            "acVrodBargehayMorkhasiN9",
            "acKARDEXMORKHASIESTEHGHAGHIN10",
            "acSayerMorKhasihaN11",
            "acMandeEbtedayDoreN12",
            "acAfzayeshVaKaheshMorkhasiN13",
            "acN720",
            "acMojavezHaySaatiN7",
            "N4_5", "acMojavezHayEzafeKarFardi", "acMojavezHayEzafeKarGrohi",
        #endregion
        #region حقوق
            "acCollectData",
            "acreReadData",
            "acViewRecovery",
            "acN141",
            "acrepGharardasaati",
            "N46",
            "N47",
            "acN11",
            "acN112",
            "acN113",
            "acN114",
            "acN115",
            "acN116",
            "acN117",
            "acMojavezEzafeKari",
            "acN118",
            "N48","acN10",
            "acN104",
            "acN105",
            "acN106",
            "acN107",
            "acN108",
            "acN109",
            "acN110",
            "acN138","N51",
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
            "acN102",
            "acVazieyatMorkhasiEstefadeShod",
        #endregion
        #region گروهی و شیفت
            "imeShift1",
            "acN121",
            "acN122",
            "acN90",
            "ShiftVaNobatKari",
            "acN84",
            "acN85",
            "acN86",
            "acN87",
            "acN88",
            "acN89",
        #endregion

        #region تولید
            "N55",
            "acN61",
            "acN70",
            "acN78",
            "acN79",
            "acN80",
            "acN81",
            "acN82",
            "acSelectPersN83",
        #endregion

        #region گزارش مدیریتے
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
        #endregion

        #region ابزار
            "acScript1",
            "acRoundKarkerd",  
        #endregion

        #region قدیمے
            "miWorklyShift",        
            "acGroupCalendarModify",
            "Groups_Shifts",
            "acShiftsModify",
            "acGroupsModify",
            "acGroupsSheet",
            "acGroupsSheet_Auto",
            "acReplacePeopleInGroups",
            "acN132",
            "acSampleProgram",
            "acTimeShiftMonthly",
            "acTimeShiftWeekly",
            "acEmp_Shift",
            "N69",
        #endregion
        #region config
            "setup2",
            "acParametersSystemN77",
            "acSectionsN76",
            "AcProgSamplesN75",
            "AcGrades74",
            "AcPositionsN73",
            "AcEmpTypes72",
            "AcServiceN42",
            "acPersInactive71",
            "acMenu_Grp4_tit",
            "acN35",
            "acN36", 
            "acN120",
            "acCreateBackupN50",
            "acMoshahedehKarkardSabeghN43",
            "acVoroodKarkardDastiN45",
            "acFileHoghooghDastmozdN44", 
            "acN32", 



              "acfrmDefineDatabaseTitle" 
            #endregion

        #region اضافه تایم
              ,//اضافی
              "acOfficialCalendar"
              #endregion

        #region  Communicate
              ,//دستکاری ارتباطات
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
              "acAlwdEdit" ,
              "acWoFngEdit" 
              #endregion
        #region اضافه تایم 
             , "acMonitorScan"
            #endregion

        #region مانیتورینگ 
              , "miMonitoring",
              "acMntrSet",
              "acMntrDel",
              "acMntrView",
              "acControlImagePersOffline",
              "AcCtrlMonitorPers",
              "acDevice_Users",
              "acDeviceSelectAutomatic",
              "acMonitoringOffline",
              "acMonitoringIsPresent"
            #endregion
        #region مودم
              , "miModems",
              "acInitializeIF",
              "acMdmConnect"
              #endregion

        #region کارت زنے
              , "miIssueCard",
              "acMagnetCard",
              "acBarcode",
              "acMifareEncoder",
              "N145"
              #endregion
        #region توافقی 
              , "acReceiveData",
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
              "acMonitoringOffline"
        #endregion
        #region امنیت
              , "MiSecurity", "acUsers", 
              "acChangeUser" 
            #endregion
              , "acCreateWebUsers" 
              #region تنظیمات توافقی
              , "acN134" 
              #endregion
              #region امنیت
              ,
              "acN135" 
              #endregion
              #region پشتیبانی
              ,
              "acN137"  ,
              "N37",
              "acN38",
              "acN40"
              #endregion
        };

        /// <summary>
        /// Hides every menu item whose value is in arrayMenuCodeForReport, without consulting any
        /// user access level.
        /// </summary>
        protected void CheckAccessForSpecialType()
        {
            for (int i = 0; i < arrayMenuCodeForReport.Length; i++)
            {
                try
                {
                    // A code with no matching menu item makes this assignment throw. The empty
                    // catch skips that code, so the later ones are still processed.
                    RadMenuMain.FindItemByValue(arrayMenuCodeForReport[i]).Visible = false;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Hides each item in arrayMenuCode that HasUserAccess rejects, and permitted items keep
        /// their current visibility. This costs one provider call per listed code, repeats
        /// included.
        /// </summary>
        protected void CheckMenuAccess()
        {
            for (int i = 0; i < arrayMenuCode.Length; i++)
            {
                // The call sits outside the try. An exception from it, such as a null access
                // level, therefore ends the loop and leaves the later items unchecked.
                if (!HasUserAccess(arrayMenuCode[i]))
                {
                    try
                    {
                        // This uses the same lookup as CheckAccessForSpecialType, so a code
                        // missing from the menu is skipped by the empty catch.
                        RadMenuMain.FindItemByValue(arrayMenuCode[i]).Visible = false;
                    }
                    catch
                    {
                    }
                }
            }
        }
        #endregion
    }
}
