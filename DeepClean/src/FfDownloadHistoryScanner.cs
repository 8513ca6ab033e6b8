using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Firefox's download history in every profile: downloads.sqlite of older versions, and in
    /// places.sqlite the visits made by downloading and the notes that name each download's file.
    /// </summary>
    public class FfDownloadHistoryScanner : Scanner
    {
        /// <summary>
        /// The visit type that Firefox gives a download (TRANSITION_DOWNLOAD).
        /// </summary>
        private const int DownloadVisit = 7;

        public FfDownloadHistoryScanner() : base(Browsers.Firefox, Browsers.FirefoxProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Firefox + ": Download History";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return Browsers.FirefoxProfiles()
                .SelectMany(profile => DownloadRows(Path.Combine(profile, "places.sqlite"))
                    .Concat<IItem>(FileScanner.SearchFiles(profile, "downloads.sqlite*", false)));
        }

        private static IEnumerable<IItem> DownloadRows(string places)
        {
            return DatabaseRowsItem.Find(places, "moz_historyvisits", "visit_type = ?", DownloadVisit)
                .Concat(DatabaseRowsItem.Find(places, "moz_annos", "anno_attribute_id IN (SELECT id FROM moz_anno_attributes WHERE name LIKE ?)", "downloads/%"));
        }
    }
}
