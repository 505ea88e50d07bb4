/*
 * Runs the welcome step of the setup wizard and decides which level comes next. Load shows a
 * configured welcome note and clears the SQL connection fields on MainClass. Next calls
 * CheckIsUpdate, which reads the registry and scans IIS through FindRegisterPath for installs that
 * hold the configured dll. CheckIsChoshPath then picks one site into MainClass's static fields,
 * and if no site is found the registry path is tried as a fallback. These methods share state
 * through MainClass statics and the static WarningMessage, and the flags they set choose
 * ChoosPath, Update or Agrement as the next level.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using ZENMEFEN.WebSetup.Tools;
using ZENMEFEN.CSPIISSetup;
using System.Collections.Generic;
using System.Linq;
using IISManager;
using Microsoft.Web.Administration;

namespace ZENMEFEN.WebSetup.UC
{
    public partial class UCWelcome : UCBase
    {
        /// <summary>
        /// Collects newline-terminated warnings from CheckIsUpdate and CheckIsChoshPath. It is
        /// reset to empty on each Next click, and because it is static it outlives this control
        /// instance.
        /// </summary>
        public static String WarningMessage = null;

        public UCWelcome()
        {
            InitializeComponent();
        }

        #region - Events method -

        private void UCWelcome_Load(object sender, EventArgs e)
        {
            lblWelcome.Text = MainClass.GetSettingData("welcomeNote");

            // Later steps start with empty IP, user, password and database name, and with ISRunSql
            // set to true.
            ResetEditors();
        }


        private void ResetEditors()
        {
            MainClass.IPAdd = string.Empty;
            MainClass.SqlUser = string.Empty;
            MainClass.ISRunSql = true;
            MainClass.SqlPass = string.Empty;
            MainClass.DataBaseName = string.Empty;

        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            WarningMessage = "";

            // A false result ends the application instead of advancing; the failing paths in
            // CheckIsUpdate that show a message box return false.
            if (!CheckIsUpdate())
            {
                Application.Exit();
                return;
            }

            // Example: CheckIsUpdate accepts an empty IIS scan when IsCodingSourceDll is set, and
            // IsUpdate then stays false, so the next level is Agrement.
            if (MainClass.IsChoshPath)
                LevelNextSetup = EnumLevelSetup.ChoosPath;

            else
                LevelNextSetup = MainClass.IsUpdate ? EnumLevelSetup.Update : EnumLevelSetup.Agrement;

            // The wizard advances only when the clicked button has a Tag that is not "Delete". A
            // null Tag sets LevelNextSetup without calling OnMoveLevel.
            if ((sender as Button).Tag != null && (sender as Button).Tag.ToString()!="Delete")
                OnMoveLevel(true);

        }


        private bool CheckIsUpdate()
        {
            var IsReturn=true;
            string appPath="";
            // Stores whether the registry keys for the configured application name exist; appPath
            // is passed by reference and may be filled here.
            MainClass.IsExistRegKeys = RegistryHelper.IsExist(MainClass.GetSettingData("applicationName"), ref appPath);

            try
            {
                // appList must be set before CheckIsChoshPath, which reads its Count.
                MainClass.appList = FindRegisterPath();
            }
            catch 
            {
                // When the IIS scan throws, setup continues only if IsCodingSourceDll is set and
                // the registry keys exist. Otherwise it shows an error and returns false.
                if (!MainClass.IsCodingSourceDll || !MainClass.IsExistRegKeys)
                {
                    TMessageBox.Show("IIS شما ناقص نصب شده است\nلطفا IIS را چک کنید", "خطا");
                    return false;
                }
            }

            IsReturn = CheckIsChoshPath(appPath);



            // This branch is reached only when appList is empty: one site sets IsReturn, and
            // several sites set either IsReturn or IsChoshPath.
            if (!MainClass.IsChoshPath && !IsReturn)
            {
                if (MainClass.IsCodingSourceDll)
                    return true;
                else
                {
                    if (!MainClass.IsExistRegKeys)
                    {
                        if (string.IsNullOrEmpty(appPath))
                        WarningMessage += "در رجیستری ثبت نشده است\n";
                        else
                            WarningMessage += "برنامه در مسیر ثبت شده موجود در رجیستری وجود ندارد \n";
                    }

                    // Fallback: the registry path is used when it holds bin plus the configured
                    // dll name, for example "C:\Sites\App" gives "C:\Sites\App\bin\X.dll", and
                    // GetSerial must succeed on that file.
                    if (Directory.Exists(appPath))
                    {
                        var s = appPath + "\\bin\\" + MainClass.GetSettingData("dllName");
                        if (System.IO.File.Exists(s))
                        {
                            long workFlowSerial, ZaltavelSerial;
                            string company, versionNo;
                            byte seldaFenType;
                            string siteName = RegistryHelper.GetRegKeyValue(MainClass.GetSettingData("applicationName"), "siteName");
                            string virtualPath = RegistryHelper.GetRegKeyValue(MainClass.GetSettingData("applicationName"), "VirtualPath");
                            if (MainClass.GetSerial(s, out workFlowSerial, out ZaltavelSerial, out company, out versionNo, out seldaFenType))
                            {
                                // Identity 1, port 8080 and the Started state are literal
                                // arguments here; only the virtual path and site name come from
                                // registry values.
                                Website currentSite = new Website(1, virtualPath, appPath, ServerState.Started, 8080, siteName);
                                currentSite.WorkFlowSerial = workFlowSerial;
                                currentSite.ZaltavelSerial = ZaltavelSerial;
                                currentSite.Company = company;
                                currentSite.VersionNO = versionNo;
                                currentSite.SeldaFenType = seldaFenType; ;
                                MainClass.SiteName = currentSite.SiteName;
                                MainClass.FilesDirectory = currentSite.PhysicalPath;
                                MainClass.VirtualDirectory = currentSite.Name;
                                MainClass.CurrentSite = currentSite;
                                MainClass.SiteIdentity = currentSite.Identity;
                                MainClass.IsChoshPath = false;
                                MainClass.IsUpdate = true;
                                MainClass.IsVirtualDir = currentSite.IsVirtualDir;

                                return true;
                            }
                        }
                    }



                    // Every failed fallback check (missing directory, missing dll, GetSerial
                    // returning false) ends here, and the false result exits the application.
                    TMessageBox.Show("برنامه ای جهت به روز رسانی پیدا نشد\nلطفا سریال برنامه نصبی خود را با شرکت آریا سامانه هماهنگ کنید", "خطا");
                    return false;
                }
            }
            else
            {
                // Reached when a site was selected or several copies were found. Registry warnings
                // are still appended, but the result comes from CheckIsChoshPath.
                if (!MainClass.IsExistRegKeys)
                {
                    if (string.IsNullOrEmpty(appPath))
                        WarningMessage += "در رجیستری ثبت نشده است\n";
                    else
                        WarningMessage += "برنامه در مسیر ثبت شده موجود در رجیستری وجود ندارد \n";
                }

                return IsReturn;
            }

        }

        private bool CheckIsChoshPath(string appPath)
        {
            bool IsReturn = false;
            // Both flags are cleared first so that state from a previous click does not carry
            // over.
            MainClass.IsChoshPath = false;
            MainClass.IsUpdate = false;
            // A single installed copy is taken whatever path the registry holds.
            if (MainClass.appList.Count == 1)
            {
                Website currentSite = MainClass.appList[0];
                MainClass.SiteName = currentSite.SiteName;
                MainClass.FilesDirectory = currentSite.PhysicalPath;
                MainClass.VirtualDirectory = currentSite.Name;
                MainClass.CurrentSite = currentSite;
                MainClass.SiteIdentity = currentSite.Identity;
                MainClass.IsChoshPath = false;
                MainClass.IsUpdate = true;
                MainClass.IsVirtualDir = currentSite.IsVirtualDir;
                IsReturn = true;
            }
            else if (MainClass.appList.Count > 1)
            {

                if (!string.IsNullOrEmpty(appPath))
                {
                    // Paths are compared case-insensitively but otherwise exactly: "C:\Sites\App"
                    // matches "c:\sites\app" but not "C:\Sites\App\".
                    var currentSite = MainClass.appList.Where(c => c.PhysicalPath.ToLower().Equals(appPath.ToLower())).FirstOrDefault();
                    if (currentSite != null)
                    {
                        MainClass.SiteName = currentSite.SiteName;
                        MainClass.FilesDirectory = currentSite.PhysicalPath;
                        MainClass.VirtualDirectory = currentSite.Name;
                        MainClass.CurrentSite = currentSite;
                        MainClass.SiteIdentity = currentSite.Identity;
                        MainClass.IsChoshPath = false;
                        MainClass.IsUpdate = true;
                        MainClass.IsVirtualDir = currentSite.IsVirtualDir;
                        IsReturn = true;
                    }
                }

                // IsUpdate still false means no copy matched the registry path. Setting both flags
                // and returning false marks the multiple-copies case.
                if (!MainClass.IsUpdate)
                {
                        WarningMessage += "چندین کپی از برنامه وجود دارد\n";
                    MainClass.IsChoshPath = true;
                        MainClass.IsUpdate = true;
                        IsReturn = false;
                }
            }

            return IsReturn;

        }




        /// <summary>
        /// Builds the list of IIS virtual directories whose bin folder holds the configured dll.
        /// Any exception for an item is swallowed, so that item is skipped.
        /// </summary>
        private List<Website> FindRegisterPath()
        {
            List<Website> app = new List<Website>();

            long workFlowSerial, ZaltavelSerial;
            string company, versionNo;
            byte seldaFenType;

            var websites = IISWebsite.GetAllVirtualDir();


                    foreach (var item in websites)
                    {

                try
                {
                    // A virtual directory with no physical path gets its parent site's path plus
                    // its own name, for example "C:\inetpub\wwwroot" and "App" give
                    // "C:\inetpub\wwwroot\App". A missing or ambiguous parent throws, and the item
                    // is skipped.
                    if (string.IsNullOrEmpty(item.PhysicalPath) && item.IsVirtualDir)
                        item.PhysicalPath = Path.Combine(websites.Where(c => c.Name.Equals(item.SiteName)).SingleOrDefault().PhysicalPath,item.Name);

                        if (Directory.GetDirectories(item.PhysicalPath, "bin", SearchOption.TopDirectoryOnly).Length < 1)
                            continue;
                        string[] files = Directory.GetFiles(Path.Combine(item.PhysicalPath, "bin"), MainClass.GetSettingData("dllName"), SearchOption.TopDirectoryOnly);

                        // The loop body ignores file and rebuilds the path from the setting, so
                        // the item is added once for each file the pattern matches.
                        foreach (var file in files)
                        {
                            try
                            {
                                // The bool returned by GetSerial is ignored here, unlike in
                                // CheckIsUpdate; only an exception keeps the item out of the list.
                                MainClass.GetSerial(item.PhysicalPath + "\\bin\\" + MainClass.GetSettingData("dllName"), out workFlowSerial, out ZaltavelSerial, out company,out versionNo, out seldaFenType);
                                item.WorkFlowSerial = workFlowSerial;
                                item.ZaltavelSerial = ZaltavelSerial;
                                item.Company = company;
                                item.VersionNO = versionNo;
                                item.SeldaFenType = seldaFenType;
                                app.Add(item);
                            }
                            catch { }
                        
                        }
                    }
                    catch { }

                }


            // The list may be empty, which CheckIsUpdate treats as no installed copy.
            return app;
        }

        #endregion


    }
}
