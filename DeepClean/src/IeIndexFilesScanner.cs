using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The index.dat files in which Internet Explorer indexes its caches, history, cookies and stores,
    /// anywhere below Microsoft in the user's local and roaming application data. Windows holds some of
    /// them open while the user is logged on; those are left as they are.
    /// </summary>
    public class IeIndexFilesScanner : FileScanner
    {
        public IeIndexFilesScanner() : base(Browsers.InternetExplorer, Browsers.InternetExplorerProcess)
        {
        }

        public override string ToString()
        {
            return Browsers.InternetExplorer + ": Index.dat Files";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return new[] { Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolder.ApplicationData }
                .SelectMany(root => SearchFiles(Path.Combine(Environment.GetFolderPath(root), "Microsoft"), "index.dat", true));
        }
    }
}
