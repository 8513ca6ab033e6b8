using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The fragments of lost files that chkdsk saves on each fixed drive: the *.chk files in the
    /// drive's root and in its FOUND.000, FOUND.001 and so on.
    /// </summary>
    public class SysChkScanner : FileScanner
    {
        public override string ToString()
        {
            return "System: Chkdsk File Fragments";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return WindowsPlaces.FixedDrives()
                .SelectMany(root => new[] { root }.Concat(Directory.EnumerateDirectories(root, "FOUND.???")))
                .SelectMany(folder => SearchFiles(folder, "*.chk", false));
        }
    }
}
