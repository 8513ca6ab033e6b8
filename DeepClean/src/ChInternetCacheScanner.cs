using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Chrome's caches in every profile: the disk cache (Cache), the compiled scripts (Code Cache),
    /// the GPU's shaders (GPUCache) and, in older versions, Media Cache.
    /// </summary>
    public class ChInternetCacheScanner : FileScanner
    {
        public ChInternetCacheScanner() : base(Browsers.Chrome, Browsers.ChromeProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.Chrome + ": Internet Cache";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return Browsers.ChromeProfiles().SelectMany(profile => new[] { "Cache", "Code Cache", "GPUCache", "Media Cache" }
                .SelectMany(name => SearchFiles(Path.Combine(profile, name), "*", true)));
        }
    }
}
