using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The log files of the web server IIS: those of IIS 7 and later (all below inetpub\logs\LogFiles
    /// on the system drive) and of IIS 6 (the W3SVC* folders, one a web site, of LogFiles in the
    /// system folder). Other logs in LogFiles stay.
    /// </summary>
    public class AdvancedIISLogScanner : FileScanner
    {
        public override string ToString()
        {
            return "Advanced: IIS Log Files";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return WindowsPlaces.Folder(Environment.SpecialFolder.Windows).Select(windows => Path.Combine(Path.GetPathRoot(windows), "inetpub", "logs", "LogFiles"))
                .Concat(WindowsPlaces.Folder(Environment.SpecialFolder.System, "LogFiles").Where(Directory.Exists).SelectMany(folder => Directory.EnumerateDirectories(folder, "W3SVC*")))
                .SelectMany(folder => SearchFiles(folder, "*.log", true));
        }
    }
}
