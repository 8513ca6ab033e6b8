using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Firefox's saved sessions (the open windows and tabs it restores) in every profile: the
    /// sessionstore files and the sessionstore-backups folder.
    /// </summary>
    public class FfSessionScanner : FileScanner
    {
        public FfSessionScanner() : base(Browsers.Firefox, Browsers.FirefoxProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Firefox + ": Session";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return Browsers.FirefoxProfiles()
                .SelectMany(profile => SearchFiles(profile, "sessionstore*", false)
                    .Concat(SearchFiles(Path.Combine(profile, "sessionstore-backups"), "*", true)));
        }
    }
}
