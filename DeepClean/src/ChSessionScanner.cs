using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Chrome's saved sessions (the open windows and tabs it restores) in every profile: Current and
    /// Last Session and Tabs, and the Sessions folder of newer versions.
    /// </summary>
    public class ChSessionScanner : FileScanner
    {
        public ChSessionScanner() : base(Browsers.Chrome, Browsers.ChromeProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Chrome + ": Session";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return Browsers.ChromeProfiles().SelectMany(profile => new[] { "Current Session", "Current Tabs", "Last Session", "Last Tabs" }
                .SelectMany(name => SearchFiles(profile, name, false))
                .Concat(SearchFiles(Path.Combine(profile, "Sessions"), "*", true)));
        }
    }
}
