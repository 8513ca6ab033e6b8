using System;
using System.Collections.Generic;
using System.IO;

namespace DeepClean
{
    /// <summary>
    /// The downloads that Chrome left unfinished (*.crdownload) in the user's Downloads folder, where
    /// Chrome saves by default. Finished downloads stay.
    /// </summary>
    public class ChDownloadScanner : FileScanner
    {
        public ChDownloadScanner() : base(Browsers.Chrome, Browsers.ChromeProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Chrome + ": Unfinished Downloads";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return SearchFiles(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads"), "*.crdownload", false);
        }
    }
}
