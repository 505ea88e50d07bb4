// Stand-in for the Enterprise Library Logging Application Block (class Microsoft.Practices.EnterpriseLibrary.Logging.Logger).
// Appends one tab-separated line per entry (time stamp, categories, machine, title, message; line breaks inside
// become spaces) to App_Data/Log.txt of the web application, or to SeldaFenLog.txt in the temp folder outside one.
using System;
using System.IO;
using System.Text;
using System.Web;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public static class Logger
    {
        private static readonly object Sync = new object();

        public static void Write(LogEntry log)
        {
            string line = string.Join("\t", new string[] {
                log.TimeStamp.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture),
                string.Join(",", log.Categories),
                log.MachineName,
                log.Title,
                log.Message });
            line = line.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ');
            lock (Sync)
            {
                File.AppendAllText(LogPath(), line + Environment.NewLine, new UTF8Encoding(false));
            }
        }

        private static string LogPath()
        {
            string appPath = HttpRuntime.AppDomainAppPath;
            if (string.IsNullOrEmpty(appPath))
                return Path.Combine(Path.GetTempPath(), "SeldaFenLog.txt");
            string folder = Path.Combine(appPath, "App_Data");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, "Log.txt");
        }
    }
}
