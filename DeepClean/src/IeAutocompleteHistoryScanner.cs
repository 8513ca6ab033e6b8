using System.Collections.Generic;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// What Internet Explorer's AutoComplete keeps of the forms the user filled in: the values of
    /// IntelliForms\Storage1.
    /// </summary>
    public class IeAutocompleteHistoryScanner : Scanner
    {
        public IeAutocompleteHistoryScanner() : base(Browsers.InternetExplorer, Browsers.InternetExplorerProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.InternetExplorer + ": Form AutoComplete";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return RegistryValueItem.Find(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\IntelliForms\Storage1");
        }
    }
}
