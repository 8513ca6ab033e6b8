using System.Collections.Generic;

namespace DeepClean
{
    /// <summary>
    /// The recent documents and folders that Adobe Reader lists, in every version of it (Acrobat
    /// Reader DC and earlier). Their entry keys stay, emptied.
    /// </summary>
    public class AppAdobeReaderScanner : Scanner
    {
        public AppAdobeReaderScanner() : base("Adobe Reader", "AcroRd32")
        {
        }

        public override string ToString()
        {
            return AppName + ": Recent Documents";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return Applications.AdobeRecentFiles("Acrobat Reader");
        }
    }
}
