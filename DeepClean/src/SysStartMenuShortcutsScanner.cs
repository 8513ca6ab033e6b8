using System;
using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Broken shortcuts anywhere in the Start menu, the user's (Start Menu in roaming application
    /// data) and that of all users (in common application data).
    /// </summary>
    public class SysStartMenuShortcutsScanner : ShortcutScanner
    {
        public override string ToString()
        {
            return "System: Broken Start Menu Shortcuts";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return FindBroken(WindowsPlaces.Folder(Environment.SpecialFolder.ApplicationData, "Microsoft", "Windows", "Start Menu")
                .Concat(WindowsPlaces.Folder(Environment.SpecialFolder.CommonApplicationData, "Microsoft", "Windows", "Start Menu")), true);
        }
    }
}
