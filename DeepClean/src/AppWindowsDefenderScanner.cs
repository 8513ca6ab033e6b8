using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The history of Windows Defender, which it keeps for all users in Microsoft\Windows Defender
    /// in the common application data (none in a user's own profile): the results of past scans
    /// (Scans\History\Results) and its logs (Support). Its quarantine stays. The files that its
    /// service holds open are left as they are.
    /// </summary>
    public class AppWindowsDefenderScanner : FileScanner
    {
        public override string ToString()
        {
            return "Windows Defender: Scan History and Logs";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            string folder = Applications.Folder(Environment.SpecialFolder.CommonApplicationData, "Microsoft", "Windows Defender");
            return SearchFiles(Path.Combine(folder, "Scans", "History", "Results"), "*", true)
                .Concat(SearchFiles(Path.Combine(folder, "Support"), "*.log", false));
        }
    }
}
