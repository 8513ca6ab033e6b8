using System.Collections.Generic;

namespace DeepClean
{
    /// <summary>
    /// The recent documents and folders that Adobe Acrobat lists, in every version of it. Their
    /// entry keys stay, emptied.
    /// </summary>
    public class AppAdobeAcrobatScanner : Scanner
    {
        public AppAdobeAcrobatScanner() : base("Adobe Acrobat", "Acrobat")
        {
        }

        public override string ToString()
        {
            return AppName + ": Recent Documents";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return Applications.AdobeRecentFiles("Adobe Acrobat");
        }
    }
}
