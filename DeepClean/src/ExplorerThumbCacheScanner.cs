using System;
using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The caches in which Windows Explorer keeps the thumbnails of pictures and documents
    /// (thumbcache_*.db in Microsoft\Windows\Explorer of local application data). Explorer makes
    /// them anew; those it holds open stay.
    /// </summary>
    public class ExplorerThumbCacheScanner : FileScanner
    {
        public override string ToString()
        {
            return "Windows Explorer: Thumbnail Cache";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return WindowsPlaces.Folder(Environment.SpecialFolder.LocalApplicationData, "Microsoft", "Windows", "Explorer")
                .SelectMany(folder => SearchFiles(folder, "thumbcache_*.db", false));
        }
    }
}
