using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Chrome's SQLite databases in every profile, to compact: the files in the profile's folder and
    /// its Network folder that are SQLite databases by their header (Chrome's have no extension).
    /// </summary>
    public class ChCompactDatabaseScanner : Scanner
    {
        public ChCompactDatabaseScanner() : base(Browsers.Chrome, Browsers.ChromeProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Chrome + ": Compact Databases";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return Browsers.ChromeProfiles().SelectMany(profile => CompactDatabaseItem.Find(profile, "*")
                .Concat(CompactDatabaseItem.Find(Path.Combine(profile, "Network"), "*")));
        }
    }
}
