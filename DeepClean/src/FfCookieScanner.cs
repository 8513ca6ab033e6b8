using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Firefox's cookie database in every profile, cookies.sqlite with its journal files.
    /// </summary>
    public class FfCookieScanner : FileScanner
    {
        public FfCookieScanner() : base(Browsers.Firefox, Browsers.FirefoxProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Firefox + ": Cookies";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return Browsers.FirefoxProfiles()
                .SelectMany(profile => SearchFiles(profile, "cookies.sqlite*", false));
        }
    }
}
