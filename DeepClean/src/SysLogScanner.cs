using System;
using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The log files of Windows and its setup and updates: the *.log files in the Windows folder
    /// (WindowsUpdate.log, setupact.log and the like) and those anywhere below its Logs folder
    /// (CBS, DISM, WindowsUpdate). A log that a service holds open stays.
    /// </summary>
    public class SysLogScanner : FileScanner
    {
        public override string ToString()
        {
            return "System: Windows Log Files";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return WindowsPlaces.Folder(Environment.SpecialFolder.Windows).SelectMany(folder => SearchFiles(folder, "*.log", false))
                .Concat(WindowsPlaces.Folder(Environment.SpecialFolder.Windows, "Logs").SelectMany(folder => SearchFiles(folder, "*.log", true)));
        }
    }
}
