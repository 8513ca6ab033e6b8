using System;
using System.Collections.Generic;

namespace DeepClean
{
    /// <summary>
    /// The cache of Microsoft Office Picture Manager (Office 2003 to 2010): the thumbnails and
    /// catalogue it keeps in Microsoft\OIS in the user's local application data.
    /// </summary>
    public class AppOfficePictureManScanner : FileScanner
    {
        public AppOfficePictureManScanner() : base("Microsoft Office Picture Manager", "OIS")
        {
        }

        public override string ToString()
        {
            return AppName + ": Cache";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return SearchFiles(Applications.Folder(Environment.SpecialFolder.LocalApplicationData, "Microsoft", "OIS"), "*", true);
        }
    }
}
