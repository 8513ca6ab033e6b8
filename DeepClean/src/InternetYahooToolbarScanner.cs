using System.Collections.Generic;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// The searches typed into the Yahoo! Toolbar in Internet Explorer: the values of
    /// Companion\SearchHistory.
    /// </summary>
    public class InternetYahooToolbarScanner : Scanner
    {
        public InternetYahooToolbarScanner() : base(Browsers.InternetExplorer, Browsers.InternetExplorerProcess)
        {
        }

        public override string ToString()
        {
            return "Yahoo! Toolbar: Search History";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return RegistryValueItem.Find(Registry.CurrentUser, @"Software\Yahoo\Companion\SearchHistory");
        }
    }
}
