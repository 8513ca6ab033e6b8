using System;
using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// What Windows Media Center keeps for the computer's users in Microsoft\eHome in the common
    /// application data (it keeps nothing of this in a user's own profile): the cover art it has
    /// fetched (Art Cache) and its logs.
    /// </summary>
    public class AppWinMediaCenterScanner : FileScanner
    {
        public AppWinMediaCenterScanner() : base("Windows Media Center", "ehshell")
        {
        }

        public override string ToString()
        {
            return AppName + ": Cache and Logs";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return new[] { "Art Cache", "logs" }
                .SelectMany(name => SearchFiles(Applications.Folder(Environment.SpecialFolder.CommonApplicationData, "Microsoft", "eHome", name), "*", true));
        }
    }
}
