using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// What TeamViewer keeps of its sessions in its folder in roaming application data: its log
    /// files, the list of connections made (Connections*.txt) and the recent connections it offers
    /// again (the MRU folder). Its settings stay.
    /// </summary>
    public class AppTeamViewerScanner : FileScanner
    {
        public AppTeamViewerScanner() : base("TeamViewer", "TeamViewer")
        {
        }

        public override string ToString()
        {
            return AppName + ": Logs and Recent Connections";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            string folder = Applications.Folder(Environment.SpecialFolder.ApplicationData, "TeamViewer");
            return SearchFiles(folder, "*.log", false)
                .Concat(SearchFiles(folder, "Connections*.txt", false))
                .Concat(SearchFiles(Path.Combine(folder, "MRU"), "*", true));
        }
    }
}
