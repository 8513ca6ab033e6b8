using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// The addresses typed into Internet Explorer's address bar: the values of TypedURLs, and of
    /// TypedURLsTime (their times, Internet Explorer 10 and later).
    /// </summary>
    public class IeRecentlyTypedUrlScanner : Scanner
    {
        public IeRecentlyTypedUrlScanner() : base(Browsers.InternetExplorer, Browsers.InternetExplorerProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.InternetExplorer + ": Typed URLs";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return RegistryValueItem.Find(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TypedURLs")
                .Concat(RegistryValueItem.Find(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TypedURLsTime"));
        }
    }
}
