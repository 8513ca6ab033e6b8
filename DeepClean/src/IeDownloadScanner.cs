using System;
using System.Collections.Generic;

namespace DeepClean
{
    /// <summary>
    /// Internet Explorer's download history: the IEDownloadHistory folder (Internet Explorer 9 and
    /// later). The desktop.ini files stay.
    /// </summary>
    public class IeDownloadScanner : FileScanner
    {
        public IeDownloadScanner() : base(Browsers.InternetExplorer, Browsers.InternetExplorerProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.InternetExplorer + ": Download History";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return SearchFiles(Browsers.WindowsFolder(Environment.SpecialFolder.LocalApplicationData, "IEDownloadHistory"), "*", true, "desktop.ini");
        }
    }
}
