using System;
using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Broken shortcuts on the desktop, the user's and that of all users (not in folders on it).
    /// </summary>
    public class SysDesktopShortcutsScanner : ShortcutScanner
    {
        public override string ToString()
        {
            return "System: Broken Desktop Shortcuts";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return FindBroken(WindowsPlaces.Folder(Environment.SpecialFolder.DesktopDirectory)
                .Concat(WindowsPlaces.Folder(Environment.SpecialFolder.CommonDesktopDirectory)), false);
        }
    }
}
