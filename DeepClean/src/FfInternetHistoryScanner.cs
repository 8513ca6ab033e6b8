using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Firefox's history in every profile, kept in places.sqlite beside the bookmarks: the visits,
    /// what was typed to reach a page, and the pages and sites that no bookmark points to. The
    /// bookmarks and their pages stay.
    /// </summary>
    public class FfInternetHistoryScanner : Scanner
    {
        public FfInternetHistoryScanner() : base(Browsers.Firefox, Browsers.FirefoxProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Firefox + ": Internet History";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return Browsers.FirefoxProfiles()
                .SelectMany(profile => PlacesRows(Path.Combine(profile, "places.sqlite")));
        }

        /// <summary>
        /// Bookmark folders point to no page (fk is NULL), so the bookmarked pages are listed
        /// without NULL: NOT IN a list that holds NULL picks no row.
        /// </summary>
        private static IEnumerable<IItem> PlacesRows(string places)
        {
            return DatabaseRowsItem.FindAll(places, "moz_historyvisits", "moz_inputhistory")
                .Concat(DatabaseRowsItem.Find(places, "moz_places", "id NOT IN (SELECT fk FROM moz_bookmarks WHERE fk NOT NULL)"))
                .Concat(DatabaseRowsItem.Find(places, "moz_origins", "id NOT IN (SELECT origin_id FROM moz_places WHERE origin_id NOT NULL AND id IN (SELECT fk FROM moz_bookmarks))"));
        }
    }
}
