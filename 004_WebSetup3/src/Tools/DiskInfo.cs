using System.IO;
using System.Linq;

namespace ZENMEFEN.WebSetup.Tools
{
    public static class DiskInfo
    {
        /// <summary>Free bytes of a drive: a drive letter (Windows) or the drive that holds a folder (its longest mount point).</summary>
        public static long FindDiskSpace(string drive)
        {
            if (drive.Length == 1 && char.IsLetter(drive[0]) && Path.VolumeSeparatorChar == ':')
                return new DriveInfo(drive).AvailableFreeSpace;
            char separator = Path.DirectorySeparatorChar;
            string path = Path.GetFullPath(drive).TrimEnd(separator) + separator;
            return DriveInfo.GetDrives()
                .Where(d => path.StartsWith(d.RootDirectory.FullName.TrimEnd(separator) + separator))
                .OrderByDescending(d => d.RootDirectory.FullName.Length)
                .First().AvailableFreeSpace;
        }
    }
}
