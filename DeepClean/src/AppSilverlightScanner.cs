using System;
using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// What the Silverlight applications of web sites keep on the computer: Microsoft Silverlight's
    /// isolated storage (the "is" folder) in AppData\LocalLow (Windows Vista and later) and in local
    /// application data (Windows XP). Applications installed to run outside the browser stay.
    /// </summary>
    public class AppSilverlightScanner : FileScanner
    {
        public override string ToString()
        {
            return "Microsoft Silverlight: Isolated Storage";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return SearchFiles(Applications.LocalLowFolder("Microsoft", "Silverlight", "is"), "*", true)
                .Concat(SearchFiles(Applications.Folder(Environment.SpecialFolder.LocalApplicationData, "Microsoft", "Silverlight", "is"), "*", true));
        }
    }
}
