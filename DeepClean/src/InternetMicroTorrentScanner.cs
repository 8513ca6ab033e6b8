using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// What µTorrent leaves in its folder in roaming application data: the old copies of its files
    /// (*.old), the updates it has downloaded (updates) and its cache of images (dlimagecache). The
    /// torrents it shares and its settings stay.
    /// </summary>
    public class InternetMicroTorrentScanner : FileScanner
    {
        public InternetMicroTorrentScanner() : base("µTorrent", "uTorrent")
        {
        }

        public override string ToString()
        {
            return AppName + ": Old Files and Updates";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            string folder = Applications.Folder(Environment.SpecialFolder.ApplicationData, "uTorrent");
            return SearchFiles(folder, "*.old", false)
                .Concat(new[] { "updates", "dlimagecache" }.SelectMany(name => SearchFiles(Path.Combine(folder, name), "*", true)));
        }
    }
}
