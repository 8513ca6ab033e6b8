using System;
using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Temporary files: the user's (Temp in local application data, where Windows points TEMP) and
    /// Windows' own (the Temp folder of the Windows folder), with all below them. A file that a
    /// running program holds open stays, as FileItem leaves it.
    /// </summary>
    public class SysTempScanner : FileScanner
    {
        public override string ToString()
        {
            return "System: Temporary Files";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return WindowsPlaces.Folder(Environment.SpecialFolder.LocalApplicationData, "Temp")
                .Concat(WindowsPlaces.Folder(Environment.SpecialFolder.Windows, "Temp"))
                .SelectMany(folder => SearchFiles(folder, "*", true));
        }
    }
}
