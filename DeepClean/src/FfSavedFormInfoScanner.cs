using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// What Firefox keeps of the forms and search boxes the user filled in, in every profile:
    /// formhistory.sqlite with its journal files.
    /// </summary>
    public class FfSavedFormInfoScanner : FileScanner
    {
        public FfSavedFormInfoScanner() : base(Browsers.Firefox, Browsers.FirefoxProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Firefox + ": Saved Form Information";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return Browsers.FirefoxProfiles()
                .SelectMany(profile => SearchFiles(profile, "formhistory.sqlite*", false));
        }
    }
}
