using System.Collections.Generic;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// The passwords that Internet Explorer's AutoComplete keeps for web forms: the values of
    /// IntelliForms\Storage2.
    /// </summary>
    public class IeSavedPasswordScanner : Scanner
    {
        public IeSavedPasswordScanner() : base(Browsers.InternetExplorer, Browsers.InternetExplorerProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.InternetExplorer + ": Saved Passwords";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return RegistryValueItem.Find(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\IntelliForms\Storage2");
        }
    }
}
