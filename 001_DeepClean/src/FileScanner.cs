using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Base of the categories that find files. Its items are all FileItems, so a cleaned file can
    /// be recorded by its FullName.
    /// </summary>
    public abstract class FileScanner : Scanner
    {
        /// <summary>
        /// Analyses as Analyse(worker, e) does, but keeps only the files that lie in one of
        /// trackedPaths (a file's own path or a folder holding it).
        /// </summary>
        public void Analyse(BackgroundWorker worker, DoWorkEventArgs e, IEnumerable<string> trackedPaths)
        {
            AddFound(worker, FindFiles().Where(file => trackedPaths.Any(path => IsWithin(file.FullName, path))));
        }

        protected abstract IEnumerable<FileItem> FindFiles();

        protected sealed override IEnumerable<IItem> FindItems()
        {
            return FindFiles();
        }

        /// <summary>
        /// True when path is folder itself or lies below it. Windows paths ignore case.
        /// </summary>
        private static bool IsWithin(string path, string folder)
        {
            string root = folder.TrimEnd(Path.DirectorySeparatorChar);
            return path.Equals(root, StringComparison.OrdinalIgnoreCase)
                || path.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }
    }
}
