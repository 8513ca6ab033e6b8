using System.Collections.Generic;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// The documents that WordPad opened lately: the values of its Recent File List, which
    /// WordPad writes back while it runs.
    /// </summary>
    public class WinWordpadScanner : Scanner
    {
        public WinWordpadScanner() : base("WordPad", "wordpad")
        {
        }

        public override string ToString()
        {
            return "WordPad: Recent Files";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return RegistryValueItem.Find(Registry.CurrentUser, WindowsPlaces.AppletsKey + @"\Wordpad\Recent File List");
        }
    }
}
