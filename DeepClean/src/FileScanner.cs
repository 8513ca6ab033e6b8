using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Base of the categories that find files. Its items are all FileItems, so a cleaned file can
    /// be recorded by its FullName. A file scanner says in FindFiles where to look and what to
    /// keep, through SearchFiles; a Scanner that finds files beside other items calls it too.
    /// </summary>
    public abstract class FileScanner : Scanner
    {
        protected FileScanner()
        {
        }

        protected FileScanner(string appName, string processToClose) : base(appName, processToClose)
        {
        }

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
        /// The files in folder whose names match pattern (wildcards as Directory.GetFiles takes
        /// them), and with recursive those in every folder below it, read lazily. Files named in
        /// keep are passed over, as is a file gone before its size is read.
        /// </summary>
        public static IEnumerable<FileItem> SearchFiles(string folder, string pattern, bool recursive, params string[] keep)
        {
            foreach (string path in SearchPaths(folder, pattern, recursive))
            {
                if (keep.Contains(Path.GetFileName(path), StringComparer.OrdinalIgnoreCase))
                    continue;
                FileItem item = ReadItem(path);
                if (item != null)
                    yield return item;
            }
        }

        /// <summary>
        /// The paths of the files that SearchFiles looks at. A folder that is missing or cannot be
        /// read gives nothing, and the search goes on in the others.
        /// </summary>
        public static IEnumerable<string> SearchPaths(string folder, string pattern, bool recursive)
        {
            string[] files = List(() => Directory.GetFiles(folder, pattern));
            string[] folders = recursive ? List(() => Directory.GetDirectories(folder)) : new string[0];
            foreach (string file in files)
                yield return file;
            foreach (string subfolder in folders)
                foreach (string file in SearchPaths(subfolder, pattern, true))
                    yield return file;
        }

        private static string[] List(Func<string[]> list)
        {
            try
            {
                return list();
            }
            catch (IOException)
            {
                return new string[0];
            }
            catch (UnauthorizedAccessException)
            {
                return new string[0];
            }
        }

        private static FileItem ReadItem(string path)
        {
            try
            {
                return new FileItem(path);
            }
            catch (IOException)
            {
                return null;
            }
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
