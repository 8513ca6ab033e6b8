using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// What Adobe Flash Player keeps of the web sites that used it, in roaming application data:
    /// the sites' local shared objects (Flash cookies, Macromedia\Flash Player\#SharedObjects), the
    /// settings it keeps per site (the #-folders of macromedia.com\support\flashplayer\sys, whose
    /// settings.sol of its own settings stays) and its cache of the players' components
    /// (Adobe\Flash Player\AssetCache).
    /// </summary>
    public class MmediaAdobeFlashScanner : FileScanner
    {
        public override string ToString()
        {
            return "Adobe Flash Player: Flash Cookies and Cache";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            string player = Applications.Folder(Environment.SpecialFolder.ApplicationData, "Macromedia", "Flash Player");
            return SearchFiles(Path.Combine(player, "#SharedObjects"), "*", true)
                .Concat(Browsers.Folders(Path.Combine(player, "macromedia.com", "support", "flashplayer", "sys"), "#*").SelectMany(site => SearchFiles(site, "*", true)))
                .Concat(SearchFiles(Applications.Folder(Environment.SpecialFolder.ApplicationData, "Adobe", "Flash Player", "AssetCache"), "*", true));
        }
    }
}
