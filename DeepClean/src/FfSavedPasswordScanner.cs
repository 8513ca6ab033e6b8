using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Firefox's saved logins in every profile: logins.json and its backup, and the signons files of
    /// older versions. The key database (key4.db), which also holds the certificates, stays.
    /// </summary>
    public class FfSavedPasswordScanner : FileScanner
    {
        public FfSavedPasswordScanner() : base(Browsers.Firefox, Browsers.FirefoxProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Firefox + ": Saved Passwords";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return Browsers.FirefoxProfiles()
                .SelectMany(profile => new[] { "logins*.json", "signons*" }
                    .SelectMany(pattern => SearchFiles(profile, pattern, false)));
        }
    }
}
