using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Base of the categories of broken shortcuts: .lnk files whose target file or folder is gone.
    /// A target on a drive or share that is not there now (a removable drive, a network share
    /// offline) may come back, and a shortcut to something other than a file, or one that cannot
    /// be read, cannot be told broken: those shortcuts stay.
    /// </summary>
    public abstract class ShortcutScanner : FileScanner
    {
        /// <summary>
        /// The broken shortcuts in folders, and with recursive in every folder below them.
        /// </summary>
        protected static IEnumerable<FileItem> FindBroken(IEnumerable<string> folders, bool recursive)
        {
            return folders.SelectMany(folder => SearchFiles(folder, "*.lnk", recursive)).Where(file => IsBroken(file.FullName));
        }

        private static bool IsBroken(string shortcut)
        {
            string target;
            try
            {
                using (ShortcutFile link = new ShortcutFile(shortcut))
                    target = link.GetTargetPath();
            }
            catch (IOException)
            {
                return false;
            }
            catch (InvalidDataException)
            {
                return false;
            }
            return target.Length > 0 && !File.Exists(target) && !Directory.Exists(target) && Directory.Exists(Path.GetPathRoot(target));
        }
    }
}
