using System;
using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The reports of Windows Error Reporting on crashed and hung programs, sent or queued: all
    /// below WER in Microsoft\Windows of the user's local application data and of common
    /// application data.
    /// </summary>
    public class SysWinErrorScanner : FileScanner
    {
        public override string ToString()
        {
            return "System: Windows Error Reports";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return new[] { Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolder.CommonApplicationData }
                .SelectMany(root => WindowsPlaces.Folder(root, "Microsoft", "Windows", "WER"))
                .SelectMany(folder => SearchFiles(folder, "*", true));
        }
    }
}
