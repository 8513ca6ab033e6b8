using System;
using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Internet Explorer's cache of pages and their files: Temporary Internet Files (Windows 7) or
    /// INetCache (Windows 8 and later), with their Low folders. The desktop.ini files that make them
    /// special folders stay.
    /// </summary>
    public class IeTmpInternetFileScanner : FileScanner
    {
        public IeTmpInternetFileScanner() : base(Browsers.InternetExplorer, Browsers.InternetExplorerProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.InternetExplorer + ": Temporary Internet Files";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return new[] { "Temporary Internet Files", "INetCache" }
                .SelectMany(name => SearchFiles(Browsers.WindowsFolder(Environment.SpecialFolder.LocalApplicationData, name), "*", true, "desktop.ini"));
        }
    }
}
