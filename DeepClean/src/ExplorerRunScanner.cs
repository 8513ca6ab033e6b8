using System.Collections.Generic;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// The commands typed into the Run dialog: the values of Explorer's RunMRU.
    /// </summary>
    public class ExplorerRunScanner : Scanner
    {
        public override string ToString()
        {
            return "Windows Explorer: Run History";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return RegistryValueItem.Find(Registry.CurrentUser, WindowsPlaces.ExplorerKey + @"\RunMRU");
        }
    }
}
