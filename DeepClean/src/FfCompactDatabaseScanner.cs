using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Firefox's SQLite databases (*.sqlite) in every profile, to compact.
    /// </summary>
    public class FfCompactDatabaseScanner : Scanner
    {
        public FfCompactDatabaseScanner() : base(Browsers.Firefox, Browsers.FirefoxProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Firefox + ": Compact Databases";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return Browsers.FirefoxProfiles()
                .SelectMany(profile => CompactDatabaseItem.Find(profile, "*.sqlite"));
        }
    }
}
