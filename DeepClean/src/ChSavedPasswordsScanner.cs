using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Chrome's saved passwords in every profile: the Login Data databases (and Login Data For
    /// Account of newer versions) with their journals.
    /// </summary>
    public class ChSavedPasswordsScanner : FileScanner
    {
        public ChSavedPasswordsScanner() : base(Browsers.Chrome, Browsers.ChromeProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Chrome + ": Saved Passwords";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return Browsers.ChromeProfiles().SelectMany(profile => SearchFiles(profile, "Login Data*", false));
        }
    }
}
