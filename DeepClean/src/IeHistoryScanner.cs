using System;
using System.Collections.Generic;

namespace DeepClean
{
    /// <summary>
    /// Internet Explorer's history folder: its index.dat files and daily and weekly history folders.
    /// The desktop.ini files that make it a special folder stay.
    /// </summary>
    public class IeHistoryScanner : FileScanner
    {
        public IeHistoryScanner() : base(Browsers.InternetExplorer, Browsers.InternetExplorerProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.InternetExplorer + ": History";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return SearchFiles(Browsers.WindowsFolder(Environment.SpecialFolder.LocalApplicationData, "History"), "*", true, "desktop.ini");
        }
    }
}
