using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// What Chrome's autofill keeps of the forms the user filled in, in every profile: the autofill
    /// entries in the Web Data database. Its other data (search engines, addresses, cards) stays.
    /// </summary>
    public class ChSavedFormDataScanner : Scanner
    {
        public ChSavedFormDataScanner() : base(Browsers.Chrome, Browsers.ChromeProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Chrome + ": Saved Form Data";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return Browsers.ChromeProfiles().SelectMany(profile => DatabaseRowsItem.Find(Path.Combine(profile, "Web Data"), "autofill", null));
        }
    }
}
