using System.Collections.Generic;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// The pictures that Paint opened lately: the values of its Recent File List, which Paint
    /// writes back while it runs.
    /// </summary>
    public class WinPaintScanner : Scanner
    {
        public WinPaintScanner() : base("Paint", "mspaint")
        {
        }

        public override string ToString()
        {
            return "Paint: Recent Files";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return RegistryValueItem.Find(Registry.CurrentUser, WindowsPlaces.AppletsKey + @"\Paint\Recent File List");
        }
    }
}
