/*
 * Static helpers over HKEY_LOCAL_MACHINE\Software\<applicationName> that check for an existing
 * install, create the key, and write, blank or read string values. IsExist reports an install only
 * when the key has a non-empty PhysicalPath that names an existing folder whose bin subfolder
 * holds the file named by the dllName setting. The write and blank helpers report failure by
 * returning false, while the reader throws.
 */
using System;
using Microsoft.Win32;
using System.IO;
using ZENMEFEN.WebSetup.Tools;


namespace ZENMEFEN.WebSetup
{
    public class RegistryHelper
    {
        /// <summary>
        /// When the key exists, installapplicationpath receives PhysicalPath even if the later
        /// checks make the result false.
        /// </summary>
        public static bool IsExist(string applicationName, ref string installapplicationpath)
        {
            var result = false;
            var registry = Registry.LocalMachine.OpenSubKey("Software\\" + applicationName);

            if (registry == null)
                result = false;
            else
            {
                result = true;

                // A missing value yields the "" default, which the next check treats as no
                // install.
                installapplicationpath = Convert.ToString(registry.GetValue("PhysicalPath", ""));
                if (installapplicationpath == "" || !Directory.Exists(installapplicationpath) || !File.Exists(Path.Combine(installapplicationpath, "bin\\" + MainClass.GetSettingData("dllName"))))
                {
                    result = false;
                }
            }



            return result;
        }

        /// <summary>
        /// Returns true whether the key already existed or was just created. Any exception gives
        /// false.
        /// </summary>
        public static bool CreateRegKey(string applicationName)
        {
            bool result = false;
            try
            {
                var registry = Registry.LocalMachine.OpenSubKey("Software\\" + applicationName);
                if (registry == null)
                    registry = Registry.LocalMachine.CreateSubKey("Software\\" + applicationName);
                result = true;
            }
            catch
            {

                result = false;

            }
            return result;
        }

        /// <summary>
        /// OpenSubKey returns null for a missing key, so calling this before CreateRegKey ends in
        /// the catch and returns false.
        /// </summary>
        public static bool SetRegKeyValue(string applicationName, string valueName, string valueString)
        {
            bool result = false;
            try
            {
                RegistryKey pk = Registry.LocalMachine.OpenSubKey("Software\\" + applicationName, true);
                pk.SetValue(valueName, valueString);
                result = true;
                return result;
            }
            catch
            {
                return result;
            }
        }

        /// <summary>
        /// The value is not removed; it is overwritten with an empty string, which IsExist treats
        /// like a missing path.
        /// </summary>
        public static bool DeleteRegKeyValue(string applicationName, string valueName)
        {
            bool result = false;
            try
            {
                RegistryKey pk = Registry.LocalMachine.OpenSubKey("Software\\" + applicationName, true);
                pk.SetValue(valueName, "");
                result = true;
                return result;
            }
            catch
            {
                return result;
            }
        }

        /// <summary>
        /// Returns null when the value is absent. A missing key or any other error is replaced by
        /// an exception with a fixed message.
        /// </summary>
        public static string GetRegKeyValue(string applicationName, string valueName)
        {
            try
            {
                RegistryKey pk = Registry.LocalMachine.OpenSubKey("Software\\" + applicationName, true);
                return (string)pk.GetValue(valueName);
            }
            catch
            {
                throw new Exception("خطا در خواندن اطلاعات از Registry");
            }
        }

    }
}
