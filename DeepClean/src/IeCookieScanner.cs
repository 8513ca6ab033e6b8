using System;
using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Internet Explorer's cookies: the Cookies folder in roaming application data (Windows 7) and
    /// INetCookies in local application data (Windows 8.1 and later), with their Low folders. The
    /// desktop.ini files that make them special folders stay.
    /// </summary>
    public class IeCookieScanner : FileScanner
    {
        public IeCookieScanner() : base(Browsers.InternetExplorer, Browsers.InternetExplorerProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.InternetExplorer + ": Cookies";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return SearchFiles(Browsers.WindowsFolder(Environment.SpecialFolder.ApplicationData, "Cookies"), "*", true, "desktop.ini")
                .Concat(SearchFiles(Browsers.WindowsFolder(Environment.SpecialFolder.LocalApplicationData, "INetCookies"), "*", true, "desktop.ini"));
        }
    }
}
