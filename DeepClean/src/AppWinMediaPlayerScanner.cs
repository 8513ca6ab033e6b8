using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// What Windows Media Player keeps of what was played: the recent files and addresses it lists
    /// (the values of Player\RecentFileList and RecentURLList), and in Microsoft\Media Player in
    /// local application data the cover art it has fetched (Art Cache) and the copies it made for
    /// devices (Transcoded Files Cache). Its library stays.
    /// </summary>
    public class AppWinMediaPlayerScanner : Scanner
    {
        public AppWinMediaPlayerScanner() : base("Windows Media Player", "wmplayer")
        {
        }

        public override string ToString()
        {
            return AppName + ": Recent Files and Cache";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return new[] { "RecentFileList", "RecentURLList" }
                .SelectMany(list => RegistryValueItem.Find(Registry.CurrentUser, @"Software\Microsoft\MediaPlayer\Player\" + list))
                .Concat<IItem>(new[] { "Art Cache", "Transcoded Files Cache" }
                    .SelectMany(name => FileScanner.SearchFiles(Applications.Folder(Environment.SpecialFolder.LocalApplicationData, "Microsoft", "Media Player", name), "*", true)));
        }
    }
}
