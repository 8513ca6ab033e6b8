using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Chrome's cookie database in every profile, Cookies with its journal, in the profile's folder
    /// or (newer versions) its Network folder.
    /// </summary>
    public class ChCookieScanner : FileScanner
    {
        public ChCookieScanner() : base(Browsers.Chrome, Browsers.ChromeProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Chrome + ": Cookies";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return Browsers.ChromeProfiles().SelectMany(profile => SearchFiles(profile, "Cookies*", false)
                .Concat(SearchFiles(Path.Combine(profile, "Network"), "Cookies*", false)));
        }
    }
}
