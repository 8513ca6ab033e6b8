using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// What the user searched for with Windows Search: the words typed into Explorer's search box
    /// (the values of WordWheelQuery, Windows 7 and later) and the Search Assistant's history of
    /// Windows XP (a key for each kind of search below ACMru).
    /// </summary>
    public class WinSearchScanner : Scanner
    {
        public override string ToString()
        {
            return "Windows Search: Search History";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return RegistryValueItem.Find(Registry.CurrentUser, WindowsPlaces.ExplorerKey + @"\WordWheelQuery")
                .Concat<IItem>(RegistryKeyItem.Find(Registry.CurrentUser, @"Software\Microsoft\Search Assistant\ACMru"));
        }
    }
}
