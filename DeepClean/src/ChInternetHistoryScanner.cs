using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Chrome's history in every profile: in the History database the pages, visits, searches and
    /// most visited sites, whose downloads stay for the download history; and the files made from it
    /// (Visited Links, Top Sites, Shortcuts, History Provider Cache, Archived History of older
    /// versions).
    /// </summary>
    public class ChInternetHistoryScanner : Scanner
    {
        public ChInternetHistoryScanner() : base(Browsers.Chrome, Browsers.ChromeProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Chrome + ": Internet History";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return Browsers.ChromeProfiles().SelectMany(profile =>
                DatabaseRowsItem.FindAll(Path.Combine(profile, "History"), "urls", "visits", "visit_source", "keyword_search_terms", "segments", "segment_usage")
                .Concat<IItem>(new[] { "Visited Links", "Top Sites*", "Shortcuts*", "History Provider Cache", "Archived History*" }
                    .SelectMany(pattern => FileScanner.SearchFiles(profile, pattern, false))));
        }
    }
}
