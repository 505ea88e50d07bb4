using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text;
using IISManager;

namespace ZENMEFEN.WebSetup.Tools
{
    public static class MainClass
    {
        // the licence string of the site DLL (Login.filePath): this marker, then the code Login.HasAccess decodes
        private const string LicenceMarker = "JG9GJ7EI5CQ3KZ4PR8";
        private static Configuration settings;
        // the installer's own file (CodeBase: also where a test runner's shadow copy loaded it from)
        private static readonly string ExePath = new Uri(typeof(MainClass).Assembly.CodeBase).LocalPath;

        public static string IPAdd, SqlUser, SqlPass, DataBaseName;
        public static bool ISRunSql, IsChoshPath, IsUpdate, IsExistRegKeys, IsCodingSourceDll, IsVirtualDir, IsDelete;
        public static List<Website> appList = new List<Website>();
        public static Website CurrentSite;
        public static string SiteName, FilesDirectory, VirtualDirectory, CompanyName, CompanyDesc, CurrentVersion, UpdateVersion;
        public static int SiteIdentity;
        public static long StartUpZaltaVelSerial, StartUpMainSerial;
        /// <summary>The package's licence string decodes (a coded package); Setup installs nothing otherwise.</summary>
        public static bool IsPackageSerialValid;
        public static byte StartUpSeldaFenType;

        /// <summary>A value of the installer's settings (appSettings of WebSetup3.exe.config).</summary>
        public static string GetSettingData(string key)
        {
            if (settings == null)
                settings = ConfigurationManager.OpenExeConfiguration(ExePath);
            var setting = settings.AppSettings.Settings[key];
            return setting == null ? "" : setting.Value;
        }

        /// <summary>A path of the settings, relative to the installer's folder (the package: site files, database script).</summary>
        public static string GetSettingPath(string key)
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(ExePath), GetSettingData(key).Replace('\\', Path.DirectorySeparatorChar)));
        }

        /// <summary>
        /// Before the first step: the package's own site DLL (its licence string and version) and a new site for a fresh
        /// install, from the settings. The package can install anew when its DLL carries the licence string; the serials
        /// are those the string decodes to, 0 when it does not decode (the placeholder), and the prepare step checks them
        /// against the database; Setup installs nothing when the string does not decode.
        /// </summary>
        public static void Initialize()
        {
            var dll = Path.Combine(GetSettingPath("siteFiles"), "bin", GetSettingData("dllName"));
            string company;
            IsCodingSourceDll = ReadLicence(dll) != null;
            IsPackageSerialValid = GetSerial(dll, out StartUpMainSerial, out StartUpZaltaVelSerial, out company, out UpdateVersion, out StartUpSeldaFenType);
            appList = new List<Website>();
            FilesDirectory = GetSettingData("FilesDirectory");
            SiteName = VirtualDirectory = GetSettingData("siteName");
            CurrentSite = new Website(0, SiteName, FilesDirectory, ServerState.Started, 8080, SiteName);
            SiteIdentity = CurrentSite.Identity;
            IsVirtualDir = CurrentSite.IsVirtualDir;
            IsUpdate = IsChoshPath = IsDelete = false;
        }

        /// <summary>
        /// The licence string of a site DLL decoded as the site's Login page decodes it: lengths of company, serial and
        /// related serial (2 digits each), the three, then the program type (F = 0, T = 1 or a digit). False when the DLL
        /// or its string is missing or the string does not decode.
        /// </summary>
        public static bool GetSerial(string dllPath, out long workFlowSerial, out long zaltavelSerial, out string company, out string versionNo, out byte seldaFenType)
        {
            workFlowSerial = zaltavelSerial = 0;
            company = versionNo = "";
            seldaFenType = 0;
            try
            {
                dllPath = dllPath.Replace('\\', Path.DirectorySeparatorChar);
                versionNo = AssemblyName.GetAssemblyName(dllPath).Version.ToString();
                string filePath = ReadLicence(dllPath);
                if (filePath == null)
                    return false;
                int str1 = Convert.ToInt32(filePath.Substring(18, 2));
                int str2 = Convert.ToInt32(filePath.Substring(20, 2));
                int str3 = Convert.ToInt32(filePath.Substring(22, 2));
                company = filePath.Substring(24, str1);
                workFlowSerial = Convert.ToInt32(filePath.Substring(24 + str1, str2));
                zaltavelSerial = Convert.ToInt32(filePath.Substring(24 + str1 + str2, str3));
                string type = filePath.Substring(24 + str1 + str2 + str3, 1);
                seldaFenType = type == "F" ? (byte)0 : type == "T" ? (byte)1 : Convert.ToByte(type);
                return true;
            }
            catch (Exception)
            {
                workFlowSerial = zaltavelSerial = 0;
                company = "";
                seldaFenType = 0;
                return false;
            }
        }

        // the string constant that starts with the marker, from the DLL's user-string heap (UTF-16 after a compressed length)
        private static string ReadLicence(string dllPath)
        {
            if (!File.Exists(dllPath))
                return null;
            byte[] dll = File.ReadAllBytes(dllPath);
            byte[] marker = Encoding.Unicode.GetBytes(LicenceMarker);
            for (int p = 2; p <= dll.Length - marker.Length; p++)
            {
                int i = 0;
                while (i < marker.Length && dll[p + i] == marker[i])
                    i++;
                if (i < marker.Length)
                    continue;
                int length = (dll[p - 2] & 0xC0) == 0x80 ? ((dll[p - 2] & 0x3F) << 8) | dll[p - 1] : dll[p - 1];
                if (length > marker.Length && p + length - 1 <= dll.Length)
                    return Encoding.Unicode.GetString(dll, p, length - 1);
            }
            return null;
        }
    }
}
