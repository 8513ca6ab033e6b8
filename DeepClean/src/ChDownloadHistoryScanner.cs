using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Chrome's download history in every profile: the downloads and their address chains in the
    /// History database.
    /// </summary>
    public class ChDownloadHistoryScanner : Scanner
    {
        public ChDownloadHistoryScanner() : base(Browsers.Chrome, Browsers.ChromeProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Chrome + ": Download History";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return Browsers.ChromeProfiles().SelectMany(profile =>
                DatabaseRowsItem.FindAll(Path.Combine(profile, "History"), "downloads", "downloads_url_chains", "downloads_slices"));
        }
    }
}
