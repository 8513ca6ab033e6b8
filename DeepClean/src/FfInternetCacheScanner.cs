using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Firefox's disk cache in every profile: cache2, and Cache of older versions, in the profile's
    /// folder in local application data.
    /// </summary>
    public class FfInternetCacheScanner : FileScanner
    {
        public FfInternetCacheScanner() : base(Browsers.Firefox, Browsers.FirefoxProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Firefox + ": Internet Cache";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return Browsers.FirefoxCaches()
                .SelectMany(profile => new[] { "cache2", "Cache" }
                    .SelectMany(name => SearchFiles(Path.Combine(profile, name), "*", true)));
        }
    }
}
