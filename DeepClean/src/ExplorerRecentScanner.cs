using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// The documents the user opened lately: the shortcuts in the Recent folder (with the jump
    /// lists below it; its desktop.ini stays) and Explorer's list of them in the registry
    /// (RecentDocs, with a key for each file type).
    /// </summary>
    public class ExplorerRecentScanner : Scanner
    {
        public override string ToString()
        {
            return "Windows Explorer: Recent Documents";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return WindowsPlaces.Folder(Environment.SpecialFolder.ApplicationData, "Microsoft", "Windows", "Recent")
                .SelectMany(folder => FileScanner.SearchFiles(folder, "*", true, "desktop.ini"))
                .Concat<IItem>(RegistryItem.FindContents(Registry.CurrentUser, WindowsPlaces.ExplorerKey + @"\RecentDocs"));
        }
    }
}
