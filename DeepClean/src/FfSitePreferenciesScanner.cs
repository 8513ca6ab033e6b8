using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Firefox's per-site settings in every profile: the permissions (permissions.sqlite) and the
    /// site-specific preferences such as zoom (content-prefs.sqlite), with their journal files.
    /// </summary>
    public class FfSitePreferenciesScanner : FileScanner
    {
        public FfSitePreferenciesScanner() : base(Browsers.Firefox, Browsers.FirefoxProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Firefox + ": Site Preferences";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return Browsers.FirefoxProfiles()
                .SelectMany(profile => new[] { "permissions.sqlite*", "content-prefs.sqlite*" }
                    .SelectMany(pattern => SearchFiles(profile, pattern, false)));
        }
    }
}
