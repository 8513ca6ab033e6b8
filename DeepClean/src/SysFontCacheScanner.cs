using System;
using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The caches of the Windows Font Cache service, which it builds anew: its *FontCache*.dat
    /// files in the local application data of the LocalService profile (below it in FontCache
    /// from Windows 8 on) and FNTCACHE.DAT in the system folder. Those the service holds open
    /// while it runs stay.
    /// </summary>
    public class SysFontCacheScanner : FileScanner
    {
        public override string ToString()
        {
            return "System: Font Cache";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return WindowsPlaces.Folder(Environment.SpecialFolder.Windows, "ServiceProfiles", "LocalService", "AppData", "Local")
                .SelectMany(folder => SearchFiles(folder, "*FontCache*.dat", true))
                .Concat(WindowsPlaces.Folder(Environment.SpecialFolder.System).SelectMany(folder => SearchFiles(folder, "FNTCACHE.DAT", false)));
        }
    }
}
