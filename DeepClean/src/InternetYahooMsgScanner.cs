using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// What Yahoo! Messenger keeps for the current user: the archived messages of each of its
    /// profiles (Profiles\*\Archive) and its cache, in the copy of its program folder that Windows
    /// keeps in the user's VirtualStore (Windows Vista and later), below Program Files or Program
    /// Files (x86).
    /// </summary>
    public class InternetYahooMsgScanner : FileScanner
    {
        public InternetYahooMsgScanner() : base("Yahoo! Messenger", "YahooMessenger")
        {
        }

        public override string ToString()
        {
            return AppName + ": Message Archive and Cache";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return new[] { "Program Files", "Program Files (x86)" }
                .Select(programs => Applications.Folder(Environment.SpecialFolder.LocalApplicationData, "VirtualStore", programs, "Yahoo!", "Messenger"))
                .SelectMany(messenger => SearchFiles(Path.Combine(messenger, "Cache"), "*", true)
                    .Concat(Browsers.Folders(Path.Combine(messenger, "Profiles"), "*").SelectMany(profile => SearchFiles(Path.Combine(profile, "Archive"), "*", true))));
        }
    }
}
