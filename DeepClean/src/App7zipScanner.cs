using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The histories that 7-Zip keeps: the archives it made (Compression\ArcHistory), the folders
    /// it extracted to (Extraction\PathHistory), and the folders its file manager opened and copied
    /// to (FM\FolderHistory and CopyHistory). Its settings stay.
    /// </summary>
    public class App7zipScanner : Scanner
    {
        private const string Key = @"Software\7-Zip\";

        public App7zipScanner() : base("7-Zip", "7zFM")
        {
        }

        public override string ToString()
        {
            return AppName + ": History";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return Applications.Values(Key + "Compression", "ArcHistory")
                .Concat(Applications.Values(Key + "Extraction", "PathHistory"))
                .Concat(Applications.Values(Key + "FM", "FolderHistory", "CopyHistory"));
        }
    }
}
