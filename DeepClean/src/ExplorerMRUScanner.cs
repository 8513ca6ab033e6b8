using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// What the Open and Save As dialogs remember (ComDlg32): the files opened or saved, by file
    /// type (OpenSaveMRU up to Windows XP, OpenSavePidlMRU later), the folders last visited and the
    /// programs that showed them (LastVisited*MRU), and the dialogs' sizes per program (CIDSizeMRU).
    /// </summary>
    public class ExplorerMRUScanner : Scanner
    {
        private static readonly string[] lists =
        {
            "OpenSaveMRU", "OpenSavePidlMRU", "LastVisitedMRU", "LastVisitedPidlMRU", "LastVisitedPidlMRULegacy", "CIDSizeMRU"
        };

        public override string ToString()
        {
            return "Windows Explorer: Open/Save Dialog History";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return lists.SelectMany(list => RegistryItem.FindContents(Registry.CurrentUser, WindowsPlaces.ExplorerKey + @"\ComDlg32\" + list));
        }
    }
}
