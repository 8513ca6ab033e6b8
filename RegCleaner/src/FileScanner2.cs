/*
 * Walks folder trees through the Win32 find API to collect FileEntry objects, filters them by
 * exclusion lists, extension checks and size, and also gathers or deletes temporary and cache
 * files. Both private ScanDirectory overloads recurse into subfolders, add matching files to the
 * shared results list, sum their byte sizes, and notify subscribers through delegate fields that
 * the Add/Remove methods update without locks. ScanPaths and ScanTree replace results before a
 * scan, so GetResults, GetResultCount and ComputeTotalSize describe the most recent scan. The
 * BackgroundWorker passed into each scan is polled for CancellationPending between find entries,
 * and a cancelled scan keeps whatever it collected so far.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Microsoft.Win32.SafeHandles;

public sealed class FileScanner2
{
    public delegate void EntryFoundHandler(FileEntry entry);

    public delegate void PathFoundHandler(string s);

    public delegate void FileFoundHandler(FileEntry entry);

    public delegate void ScanCompletedHandler();

    public delegate void StateChangedHandler(bool finished);

    /// <summary>
    /// Invoked by both overloads with each file that passes every filter, right after it is added
    /// to results.
    /// </summary>
    private FileScanner2.FileFoundHandler fileFoundHandler;

    /// <summary>
    /// Raised only by the ScanTree overload, for every file whose path is under 248 characters,
    /// before the extension and list filters run.
    /// </summary>
    private FileScanner2.EntryFoundHandler entryFoundHandler;

    /// <summary>
    /// Raised only by the ScanPaths overload with each file path that passed the name and extension
    /// lists, before the known-extension and size checks decide whether it is kept.
    /// </summary>
    private FileScanner2.PathFoundHandler pathFoundHandler;

    /// <summary>
    /// Set only through SetTotalBytes and read by FormatTotalSize; the scan methods compute their
    /// own sums without storing them here.
    /// </summary>
    private long totalBytes;

    private int depthLimit;

    /// <summary>
    /// Replaced with a new list at the start of ScanPaths and ScanTree, so a list obtained earlier
    /// from GetResults keeps the older entries while new ones go into the new list.
    /// </summary>
    private List<FileEntry> results = new List<FileEntry>();

    public List<FileEntry> Entries = new List<FileEntry>();

    /// <summary>
    /// Lock-free subscribe: reads the field, builds a combined delegate, and swaps it in only if
    /// the field still holds the value that was read. If another thread changed it in between,
    /// CompareExchange returns that newer value and the loop retries with it, so no concurrent add
    /// or remove is lost. Combining with a null field yields the handler itself.
    /// </summary>
    public void AddFileFoundHandler(FileFoundHandler handler)
    {
        FileFoundHandler current = fileFoundHandler;
        FileFoundHandler previous;
        do
        {
            previous = current;
            FileFoundHandler combined = (FileFoundHandler)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref fileFoundHandler, combined, previous);
        }
        while ((object)current != previous);
    }

    /// <summary>
    /// Same retry loop using Delegate.Remove, which drops the last matching occurrence; removing a
    /// handler that was never added leaves the field unchanged, and removing the only one sets it
    /// to null.
    /// </summary>
    public void RemoveFileFoundHandler(FileFoundHandler handler)
    {
        FileFoundHandler current = fileFoundHandler;
        FileFoundHandler previous;
        do
        {
            previous = current;
            FileFoundHandler removed = (FileFoundHandler)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref fileFoundHandler, removed, previous);
        }
        while ((object)current != previous);
    }

    /// <summary>
    /// Same compare-and-swap subscription, applied to the entry handler raised by the ScanTree
    /// overload.
    /// </summary>
    public void AddEntryFoundHandler(EntryFoundHandler handler)
    {
        EntryFoundHandler current = entryFoundHandler;
        EntryFoundHandler previous;
        do
        {
            previous = current;
            EntryFoundHandler combined = (EntryFoundHandler)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref entryFoundHandler, combined, previous);
        }
        while ((object)current != previous);
    }

    /// <summary>
    /// Lock-free unsubscribe from the entry handler, retrying whenever another thread replaced the
    /// field between the read and the swap.
    /// </summary>
    public void RemoveEntryFoundHandler(EntryFoundHandler handler)
    {
        EntryFoundHandler current = entryFoundHandler;
        EntryFoundHandler previous;
        do
        {
            previous = current;
            EntryFoundHandler removed = (EntryFoundHandler)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref entryFoundHandler, removed, previous);
        }
        while ((object)current != previous);
    }

    /// <summary>
    /// Same compare-and-swap subscription for the path handler raised by the ScanPaths overload.
    /// </summary>
    public void AddPathFoundHandler(PathFoundHandler handler)
    {
        PathFoundHandler current = pathFoundHandler;
        PathFoundHandler previous;
        do
        {
            previous = current;
            PathFoundHandler combined = (PathFoundHandler)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref pathFoundHandler, combined, previous);
        }
        while ((object)current != previous);
    }

    /// <summary>
    /// Lock-free unsubscribe from the path handler, retrying until the swap sees the value it read.
    /// </summary>
    public void RemovePathFoundHandler(PathFoundHandler handler)
    {
        PathFoundHandler current = pathFoundHandler;
        PathFoundHandler previous;
        do
        {
            previous = current;
            PathFoundHandler removed = (PathFoundHandler)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref pathFoundHandler, removed, previous);
        }
        while ((object)current != previous);
    }

    public long GetTotalBytes()
    {
        return totalBytes;
    }

    public void SetTotalBytes(long size)
    {
        totalBytes = size;
    }

    public int GetDepthLimit()
    {
        return depthLimit;
    }

    public void SetDepthLimit(int count)
    {
        depthLimit = count;
    }

    /// <summary>
    /// Scans one folder, or every fixed drive root, with no depth limit, keeping only files whose
    /// Info.Length exceeds level; results is replaced first and sorted at the end.
    /// </summary>
    public void ScanPaths(int level, string path, BackgroundWorker worker, List<string> excludeFolders, List<string> excludedfilenames, List<string> ignoreextensions)
    {
        results = new List<FileEntry>();
        var list = new List<string>();
        // A null path selects every fixed drive root; if there are none, results stays empty.
        if (path == null)
            list = GetFixedDriveRoots();
        else
            list.Add(path);

        long result = 0L;
        using (var enumerator = list.GetEnumerator())
            while (enumerator.MoveNext())
            {
                var current = enumerator.Current;
                // Depth -1 only decreases in recursion and never reaches 0, so the whole tree is
                // walked; the caller's level becomes the size threshold max. Drives are scanned
                // one after another into the same results list.
                result = ScanDirectory(current, -1, out _, out _, level, worker, excludeFolders, excludedfilenames, ignoreextensions);
            }

        // CompareBySize orders by Length ascending, so the smallest entries come first.
        results.Sort(CompareBySize);
    }

    /// <summary>
    /// Lists path's entries with FindFirstFile/FindNextFile, recursing into subfolders and adding
    /// files that pass every filter and exceed max to results. Returns the summed find-data sizes
    /// of kept files in this folder and below, with kept-file and folder counts in the out
    /// parameters. level counts down per recursion; at 0 subfolders are counted but not entered.
    /// Example: level 1 scans path and its direct subfolders only.
    /// </summary>
    private long ScanDirectory(string path, int level, out int numberoffiles, out int numberoffolders, int max, BackgroundWorker workerParallel, List<string> excludeFolders, List<string> excludedfilenames, List<string> ignoreextensions)
    {
        // FindFirstFile returns INVALID_HANDLE_VALUE (-1) when the search fails, for example on a
        // missing or unreadable folder; the method then returns 0 with both counts 0.
        IntPtr invalidHandle = new IntPtr(-1);
        long result = 0L;
        numberoffiles = 0;
        numberoffolders = 0;

        // The search pattern is the folder path wrapped between a prefix and a suffix obtained
        // from StringResolver.
        IntPtr findHandle = NativeFileFinder.FindFirstFile(StringResolver.ResolveString(-1703032673) + path + StringResolver.ResolveString(-1703032686), out NativeFileFinder.FindData findData);
        if (findHandle != invalidHandle)
        {
            do
            {
                // Breaking here still reaches FindClose after the loop, so a cancelled folder
                // closes its handle and returns what it summed so far.
                if (workerParallel.CancellationPending)
                    break;

                // Reparse-point entries, files or folders, are skipped, so linked folders are not
                // followed.
                if ((findData.Attributes & FileAttributes.ReparsePoint) != 0)
                    continue;

                // Both exclusion checks test the folder being listed, not the entry, so when
                // either holds, every entry of that folder is passed over and nothing beneath it
                // is scanned. continue in this do-while jumps to the while condition, so
                // FindNextFile still advances.
                if (PathHelper.IsExcludedPath(path))
                    continue;

                // Whole folder paths are matched exactly through List.Contains, which compares
                // strings case-sensitively.
                if (excludeFolders != null && excludeFolders.Contains(path))
                    continue;

                if ((findData.Attributes & FileAttributes.Directory) != 0)
                {
                    // Two names from StringResolver are skipped before counting, so they neither
                    // add to numberoffolders nor recurse.
                    if (findData.FileName == StringResolver.ResolveString(-1703032693) || findData.FileName == StringResolver.ResolveString(-1703032701))
                        continue;

                    numberoffolders++;

                    // Adds a separator string from StringResolver only when path does not already
                    // end with it, so a drive root and a plain folder path both get exactly one.
                    string subfolderPath = path + (path.EndsWith(StringResolver.ResolveString(-1703044813)) ? string.Empty : StringResolver.ResolveString(-1703044813)) + findData.FileName;
                    // The folder was already counted; its own files and nested folders are added
                    // only when the recursion runs.
                    if (level != 0)
                    {
                        result += ScanDirectory(subfolderPath, level - 1, out int numberoffiles2, out int numberoffolders2, max, workerParallel, excludeFolders, excludedfilenames, ignoreextensions);
                        numberoffolders += numberoffolders2;
                        numberoffiles += numberoffiles2;
                    }
                    continue;
                }
                var filePath = Path.Combine(path, findData.FileName);
                // Full paths of 248 characters or more are skipped before any filter, handler or
                // FileEntry sees them.
                if (filePath.Length >= 248)
                    continue;

                // ContainsAny asks whether some list entry contains the whole file path as a
                // substring, not the reverse.
                if (excludedfilenames != null)
                    if (ContainsAny(excludedfilenames, filePath))
                        continue;

                // The extension, with its leading dot, must appear inside some list entry. A file
                // with no extension yields an empty string, which every entry contains, so such
                // files are skipped whenever the list has any entry.
                if (ignoreextensions != null)
                    if (ContainsAny(ignoreextensions, Path.GetExtension(filePath)))
                        continue;

                // Rebuilds the 64-bit size from its two 32-bit halves in long arithmetic. Example:
                // SizeHigh 1 and SizeLow 5 give 4294967296 + 5 = 4294967301.
                long addendum = findData.SizeLow + findData.SizeHigh * 4294967296L;

                // Fires before the known-extension and size checks, so subscribers also see paths
                // that never reach results.
                if (pathFoundHandler != null)
                    pathFoundHandler(filePath);

                FileEntry entry = null;
                // A throw from the extension check or FileEntry creation is swallowed and the file
                // is skipped. A throw from fileFoundHandler comes after the file was counted and
                // added, so it stays in results.
                try
                {
                    // CreateIfLarger sets entry even when it returns null. The entry is added only
                    // when the call returns non-null.
                    if (PathHelper.HasKnownExtension(filePath) && CreateIfLarger(max, filePath, out entry) != null)
                    {
                        // Counts and the returned sum use the find-data size, not FileEntry's own
                        // length.
                        numberoffiles++;
                        result += addendum;
                        results.Add(entry);

                        if (fileFoundHandler != null)
                            fileFoundHandler(entry);
                    }
                }
                catch (Exception) { }

            }
            while (NativeFileFinder.FindNextFile(findHandle, out findData) && !workerParallel.CancellationPending);

            // Reached after the last entry and after cancellation alike, releasing the handle
            // opened above.
            NativeFileFinder.FindClose(findHandle);
        }
        return result;
    }

    /// <summary>
    /// Returns the list object itself; during a scan it is the one still being filled, and the next
    /// scan assigns a new list instead of clearing this one.
    /// </summary>
    public List<FileEntry> GetResults()
    {
        return results;
    }

    public int GetResultCount()
    {
        return results.Count;
    }

    /// <summary>
    /// Sums FileEntry.Length over results, giving 0 for an empty list; this is separate from the
    /// find-data sums ScanDirectory returns.
    /// </summary>
    public long ComputeTotalSize()
    {
        long result = 0L;
        foreach (FileEntry entry in results)
            result += entry.Length;
        return result;
    }

    /// <summary>
    /// Builds a FileEntry for path, hands it out through f whatever the outcome, and returns that
    /// same object or null. Example: with max 0, an empty file is dropped and a 1-byte file is
    /// kept.
    /// </summary>
    private static FileEntry CreateIfLarger(int max, string path, out FileEntry f)
    {
        FileEntry entry = new FileEntry(path);
        f = entry;
        // A file is kept only when Info.Length is strictly greater than max. An equal value is
        // dropped.
        return (entry.Info.Length > max) ? entry : null;
    }

    /// <summary>
    /// Returns each fixed drive's root name in the order DriveInfo.GetDrives lists them.
    /// </summary>
    public static List<string> GetFixedDriveRoots()
    {
        var allDrives = DriveInfo.GetDrives();
        List<String> allAvailableDrives = new List<string>();

        // Do not include virtual and network drives.
        foreach (DriveInfo d in allDrives)
            if (d.DriveType == DriveType.Fixed)
                allAvailableDrives.Add(d.Name);

        return allAvailableDrives;
    }

    /// <summary>
    /// Ascending by Length; List.Sort is unstable, so entries of equal length can end in any order.
    /// </summary>
    private static int CompareBySize(FileEntry e1, FileEntry e2)
    {
        return e1.Length.CompareTo(e2.Length);
    }

    /// <summary>
    /// Lists every subfolder below path only to see whether that throws; any exception, such as
    /// access denied on one nested folder, yields false. The whole subtree is enumerated for this
    /// test, with a pattern from StringResolver.
    /// </summary>
    public bool CanListDirectory(string path)
    {
        try
        {
            Directory.GetDirectories(path, StringResolver.ResolveString(-1703047902), SearchOption.AllDirectories);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Scans path with no depth or size limit, using foldersTracker as the excluded-folder list,
    /// and returns the new results list unsorted.
    /// </summary>
    public List<FileEntry> ScanTree(BackgroundWorker workerParallel, string path, List<string> foldersTracker, List<string> excludedfilenames, List<string> ignoreextensions)
    {
        results = new List<FileEntry>();
        ScanDirectory(path, -1, out _, out _, workerParallel, foldersTracker, excludedfilenames, ignoreextensions);
        return results;
    }

    /// <summary>
    /// Same walk as the other overload, but every file under the length limit first gets a
    /// FileEntry and an entryFoundHandler call, and kept files need only a known extension and to
    /// pass both lists. Nothing here catches exceptions, so a throw from FileEntry, a handler or
    /// the PathHelper checks ends the whole ScanTree call.
    /// </summary>
    private long ScanDirectory(string path, int level, out int numberoffiles, out int numberoffolders, BackgroundWorker workerParallel, List<string> excludeFolders, List<string> excludedfilenames, List<string> ignoreextensions)
    {
        IntPtr invalidHandle = new IntPtr(-1);
        long result = 0L;
        numberoffiles = 0;
        numberoffolders = 0;
        NativeFileFinder.FindData findData;
        // Same pattern wrapping as the other overload; a failed search returns 0 with zero counts.
        IntPtr findHandle = NativeFileFinder.FindFirstFile(StringResolver.ResolveString(-1703032673) + path + StringResolver.ResolveString(-1703032686), out findData);
        if (findHandle != invalidHandle)
        {
            do
            {
                // Stops this folder; every caller up the recursion also stops at its own while
                // condition, which checks the same flag.
                if (workerParallel.CancellationPending)
                {
                    break;
                }

                if ((findData.Attributes & FileAttributes.ReparsePoint) != 0)
                    continue;

                // As in the other overload, nothing in an excluded folder is taken, file or
                // folder. Files are filtered afterwards by extension, name and extension lists.
                if (PathHelper.IsExcludedPath(path))
                    continue;

                // Exact, case-sensitive match of the folder being listed against the tracker list,
                // repeated for each of its entries.
                if (excludeFolders != null && excludeFolders.Contains(path))
                {
                    continue;
                }
                if ((findData.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    // The same two StringResolver names as in the other overload are skipped;
                    // every other folder is counted.
                    if (findData.FileName != StringResolver.ResolveString(-1703032693) && findData.FileName != StringResolver.ResolveString(-1703032701))
                    {
                        numberoffolders++;

                        string subfolderPath = path + (path.EndsWith(StringResolver.ResolveString(-1703044813)) ? string.Empty : StringResolver.ResolveString(-1703044813)) + findData.FileName;
                        // From ScanTree level starts at -1 and only decreases, so every nested
                        // level is entered.
                        if (level != 0)
                        {
                            int numberoffiles2;
                            int numberoffolders2;
                            result += ScanDirectory(subfolderPath, level - 1, out numberoffiles2, out numberoffolders2, workerParallel, excludeFolders, excludedfilenames, ignoreextensions);
                            numberoffolders += numberoffolders2;
                            numberoffiles += numberoffiles2;
                        }
                    }
                    continue;
                }
                string filePath = Path.Combine(path, findData.FileName);
                if (filePath.Length >= 248)
                {
                    continue;
                }

                // Built before any filter, so rejected files also get a FileEntry and reach
                // entryFoundHandler.
                FileEntry entry = new FileEntry(filePath);
                if (entryFoundHandler != null)
                {
                    entryFoundHandler(entry);
                }

                // There is no size check after this; a file with a known extension that passes
                // both lists is always kept.
                if (!PathHelper.HasKnownExtension(filePath))
                {
                    continue;
                }

                if (excludedfilenames != null)
                {
                    if (ContainsAny(excludedfilenames, filePath))
                    {
                        continue;
                    }
                }

                if (ignoreextensions != null)
                {
                    if (ContainsAny(ignoreextensions, Path.GetExtension(filePath)))
                    {
                        continue;
                    }
                }

                // Same high/low size combination as the other overload; the returned sum uses
                // find-data sizes.
                long addendum = findData.SizeLow + findData.SizeHigh * 4294967296L;
                numberoffiles++;
                result += addendum;
                // The same object already passed to entryFoundHandler, now also passed to
                // fileFoundHandler.
                results.Add(entry);
                if (fileFoundHandler != null)
                {
                    fileFoundHandler(entry);
                }

            }
            while (NativeFileFinder.FindNextFile(findHandle, out findData) && !workerParallel.CancellationPending);

            NativeFileFinder.FindClose(findHandle);
        }
        return result;
    }

    /// <summary>
    /// True when some exclusion string contains param as a case-sensitive substring. Example: with
    /// the entry C:\a\b.txt, the param b.txt matches, as does any shorter piece of it. A null list
    /// gives false; a null element throws.
    /// </summary>
    private bool ContainsAny(List<string> exclusions, string param)
    {
        return exclusions != null && exclusions.Any(exs => exs.Contains(param));
    }

    // EXPENSIVE OPERATION
    public List<FileEntry> CollectCandidateFiles()
    {
        // For each fixed drive, files in the root are matched directly and every listable
        // top-level folder is searched recursively, against a fixed set of name suffixes from
        // StringResolver. Matches of Info.Length over 104 are returned sorted by size.
        List<FileEntry> entries = new List<FileEntry>();
        List<string> candidates = new List<string>();
        List<string> drives = GetFixedDriveRoots();
        foreach (string drive in drives)
        {
            // Neither listing is guarded, so an unreadable drive root throws out of the method.
            string[] directories = Directory.GetDirectories(drive);
            string[] files = Directory.GetFiles(drive);

            foreach (string file in files)
            {
                // String.EndsWith is case-sensitive and culture-aware; root files are not checked
                // for the hidden attribute, unlike files found in folders.
                if (file.EndsWith(StringResolver.ResolveString(-1703032652)) || file.EndsWith(StringResolver.ResolveString(-1703032657)) || file.EndsWith(StringResolver.ResolveString(-1703032670)) || file.EndsWith(StringResolver.ResolveString(-1703032619)) || file.EndsWith(StringResolver.ResolveString(-1703032625)) || file.EndsWith(StringResolver.ResolveString(-1703032638)) || file.EndsWith(StringResolver.ResolveString(-1703032592)) || file.EndsWith(StringResolver.ResolveString(-1703032597)) || file.EndsWith(StringResolver.ResolveString(-1703032802)) || file.EndsWith(StringResolver.ResolveString(-1703032815)) || file.EndsWith(StringResolver.ResolveString(-1703032827)) || file.EndsWith(StringResolver.ResolveString(-1703032776)) || file.EndsWith(StringResolver.ResolveString(-1703032781)) || file.EndsWith(StringResolver.ResolveString(-1703032794)) || file.EndsWith(StringResolver.ResolveString(-1703032743)) || file.EndsWith(StringResolver.ResolveString(-1703032756)) || file.EndsWith(StringResolver.ResolveString(-1703032761)) || file.EndsWith(StringResolver.ResolveString(-1703032710)) || file.EndsWith(StringResolver.ResolveString(-1703032722)) || file.EndsWith(StringResolver.ResolveString(-1703032735)) || file.EndsWith(StringResolver.ResolveString(-1703031915)) || file.EndsWith(StringResolver.ResolveString(-1703031927)) || file.EndsWith(StringResolver.ResolveString(-1703031933)) || file.EndsWith(StringResolver.ResolveString(-1703031882)) || file.EndsWith(StringResolver.ResolveString(-1703031895)) || file.EndsWith(StringResolver.ResolveString(-1703031844)) || file.EndsWith(StringResolver.ResolveString(-1703031849)) || file.EndsWith(StringResolver.ResolveString(-1703031862)) || file.EndsWith(StringResolver.ResolveString(-1703031811)) || file.EndsWith(StringResolver.ResolveString(-1703031824)) || file.EndsWith(StringResolver.ResolveString(-1703031829)) || file.EndsWith(StringResolver.ResolveString(-1703032034)) || file.EndsWith(StringResolver.ResolveString(-1703032047)) || file.EndsWith(StringResolver.ResolveString(-1703032059)) || file.EndsWith(StringResolver.ResolveString(-1703032034)) || file.EndsWith(StringResolver.ResolveString(-1703032008)) || file.EndsWith(StringResolver.ResolveString(-1703032020)) || file.EndsWith(StringResolver.ResolveString(-1703032025)) || file.EndsWith(StringResolver.ResolveString(-1703031974)) || file.EndsWith(StringResolver.ResolveString(-1703031986)))
                    candidates.Add(file);
            }

            foreach (string directory in directories)
            {
                // A folder whose recursive subfolder listing would throw is skipped whole, so one
                // unreadable nested folder excludes its entire top-level folder. Since
                // CanListDirectory walks the subtree, each accepted folder is enumerated twice.
                if (!CanListDirectory(directory))
                    continue;

                // A folder that becomes unreadable between the check and this listing throws out
                // of the method.
                string[] subFiles = Directory.GetFiles(directory, StringResolver.ResolveString(-1703047902), SearchOption.AllDirectories);
                foreach (string subFile in subFiles)
                {
                    if (subFile.EndsWith(StringResolver.ResolveString(-1703032652)) || subFile.EndsWith(StringResolver.ResolveString(-1703032657)) || subFile.EndsWith(StringResolver.ResolveString(-1703032670)) || subFile.EndsWith(StringResolver.ResolveString(-1703032619)) || subFile.EndsWith(StringResolver.ResolveString(-1703032625)) || subFile.EndsWith(StringResolver.ResolveString(-1703032638)) || subFile.EndsWith(StringResolver.ResolveString(-1703032592)) || subFile.EndsWith(StringResolver.ResolveString(-1703032597)) || subFile.EndsWith(StringResolver.ResolveString(-1703032802)) || subFile.EndsWith(StringResolver.ResolveString(-1703032815)) || subFile.EndsWith(StringResolver.ResolveString(-1703032827)) || subFile.EndsWith(StringResolver.ResolveString(-1703032776)) || subFile.EndsWith(StringResolver.ResolveString(-1703032781)) || subFile.EndsWith(StringResolver.ResolveString(-1703032794)) || subFile.EndsWith(StringResolver.ResolveString(-1703032743)) || subFile.EndsWith(StringResolver.ResolveString(-1703032756)) || subFile.EndsWith(StringResolver.ResolveString(-1703032761)) || subFile.EndsWith(StringResolver.ResolveString(-1703032710)) || subFile.EndsWith(StringResolver.ResolveString(-1703032722)) || subFile.EndsWith(StringResolver.ResolveString(-1703032735)) || subFile.EndsWith(StringResolver.ResolveString(-1703031915)) || subFile.EndsWith(StringResolver.ResolveString(-1703031927)) || subFile.EndsWith(StringResolver.ResolveString(-1703031933)) || subFile.EndsWith(StringResolver.ResolveString(-1703031882)) || subFile.EndsWith(StringResolver.ResolveString(-1703031895)) || subFile.EndsWith(StringResolver.ResolveString(-1703031844)) || subFile.EndsWith(StringResolver.ResolveString(-1703031849)) || subFile.EndsWith(StringResolver.ResolveString(-1703031862)) || subFile.EndsWith(StringResolver.ResolveString(-1703031811)) || subFile.EndsWith(StringResolver.ResolveString(-1703031824)) || subFile.EndsWith(StringResolver.ResolveString(-1703031829)) || subFile.EndsWith(StringResolver.ResolveString(-1703032034)) || subFile.EndsWith(StringResolver.ResolveString(-1703032047)) || subFile.EndsWith(StringResolver.ResolveString(-1703032059)) || subFile.EndsWith(StringResolver.ResolveString(-1703032034)) || subFile.EndsWith(StringResolver.ResolveString(-1703032008)) || subFile.EndsWith(StringResolver.ResolveString(-1703032020)) || subFile.EndsWith(StringResolver.ResolveString(-1703032025)) || subFile.EndsWith(StringResolver.ResolveString(-1703031974)) || subFile.EndsWith(StringResolver.ResolveString(-1703031986)))
                    {
                        // Hidden files are left out; reading attributes of a file removed since
                        // listing throws out of the method.
                        bool hidden = (File.GetAttributes(subFile) & FileAttributes.Hidden) == FileAttributes.Hidden;
                        if (!hidden)
                            candidates.Add(subFile);
                    }
                }
            }
        }

        // A candidate deleted since listing makes FileInfo.Length throw here, which is not caught.
        foreach (string candidate in candidates)
        {
            FileInfo fileInfo = new FileInfo(candidate);
            long length = fileInfo.Length;
            FileEntry entry = new FileEntry(candidate);
            // Only entries whose Info.Length is strictly greater than 104 are returned.
            if (entry.Info.Length > 104L)
                entries.Add(entry);
        }

        // Ascending by Length, like ScanPaths.
        entries.Sort(CompareBySize);
        return entries;
    }

    /// <summary>
    /// Deletes every file matching a StringResolver pattern in the temp folder and all its
    /// subfolders, leaving the folders. A file that cannot be deleted is logged to the console and
    /// skipped. The recursive listing is taken up front and not guarded, so an unreadable subfolder
    /// throws before anything is deleted.
    /// </summary>
    public void ClearTempFiles()
    {
        string tempPath = Path.GetTempPath();
        string[] files = Directory.GetFiles(tempPath, StringResolver.ResolveString(-1703031998), SearchOption.AllDirectories);
        foreach (string file in files)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(file);
                fileInfo.Delete();
            }
            catch (Exception ex)
            {
                // A format string from StringResolver receives the path and the exception message
                // as its two arguments.
                Console.WriteLine(StringResolver.ResolveString(-1703031948), file, ex.Message);
            }
        }
    }

    /// <summary>
    /// Lists files in the temp folder and all its subfolders as FileEntry objects without deleting
    /// anything; per-file and per-folder failures are logged and skipped.
    /// </summary>
    public List<FileEntry> CollectTempEntries()
    {
        List<FileEntry> list = new List<FileEntry>();
        string tempPath = Path.GetTempPath();
        // Only the folder's own files here; each subfolder's own files are listed below, so every
        // file is listed once.
        string[] files = Directory.GetFiles(tempPath, StringResolver.ResolveString(-1703031998), SearchOption.TopDirectoryOnly);
        foreach (string file in files)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(file);
                FileEntry item = new FileEntry(file);
                list.Add(item);
            }
            catch (Exception ex)
            {
                Console.WriteLine(StringResolver.ResolveString(-1703031948), file, ex.Message);
            }
        }
        // The recursive folder list is not inside a try, so a subfolder that cannot be enumerated
        // at this stage throws out of the method.
        foreach (string folder in Directory.GetDirectories(tempPath, StringResolver.ResolveString(-1703047902), SearchOption.AllDirectories))
        {
            try
            {
                string[] subFiles = Directory.GetFiles(folder, StringResolver.ResolveString(-1703031998), SearchOption.TopDirectoryOnly);
                foreach (string subFile in subFiles)
                {
                    // A file whose full path equals the Program Files folder path is left out.
                    if (subFile != Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles))
                    {
                        try
                        {
                            FileInfo fileInfo = new FileInfo(subFile);
                            FileEntry item = new FileEntry(subFile);
                            list.Add(item);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(StringResolver.ResolveString(-1703031948), subFile, ex.Message);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Logs a fixed message naming neither folder nor exception, then moves on to the
                // next folder.
                Console.WriteLine(StringResolver.ResolveString(-1703032171));
            }
        }
        return list;
    }

    /// <summary>
    /// Deletes the current user's Internet cache contents: top-level files, then each subfolder
    /// with everything in it. Nothing is caught, so the first file or folder that cannot be deleted
    /// throws and the remaining items stay.
    /// </summary>
    public void ClearInternetCache()
    {
        string internetCachePath = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
        DirectoryInfo directoryInfo = new DirectoryInfo(internetCachePath);
        foreach (FileInfo fileInfo in directoryInfo.GetFiles())
        {
            fileInfo.Delete();
        }
        foreach (DirectoryInfo subfolder in directoryInfo.GetDirectories())
        {
            subfolder.Delete(true);
        }
    }

    /// <summary>
    /// Formats totalBytes in powers of 1024 with one decimal and a suffix from a seven-entry table,
    /// keeping the sign.
    /// </summary>
    public string FormatTotalSize()
    {
        string[] suffixes = new string[]
        {
            StringResolver.ResolveString(-1703032140),
            StringResolver.ResolveString(-1703032148),
            StringResolver.ResolveString(-1703032155),
            StringResolver.ResolveString(-1703032098),
            StringResolver.ResolveString(-1703032105),
            StringResolver.ResolveString(-1703032120),
            StringResolver.ResolveString(-1703032127)
        };
        // Zero is handled apart because its logarithm is negative infinity, which Convert.ToInt32
        // cannot turn into an index.
        if (GetTotalBytes() == 0L)
            return StringResolver.ResolveString(-1703044821) + suffixes[0];

        // Math.Abs throws OverflowException for long.MinValue.
        long bytes = Math.Abs(GetTotalBytes());
        // Floor of the base-1024 logarithm picks the suffix. Example: 1536 gives 1.058, place 1,
        // and 1536 / 1024 = 1.5 with suffixes[1]. The largest long gives place 6, the last index.
        int place = Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024d)));
        // Rounding can reach 1024 without moving up a place: 1048575 gives place 1 and 1023.999,
        // shown as 1024 with suffixes[1]. ToString uses the current culture's decimal separator.
        double number = Math.Round(bytes / Math.Pow(1024d, place), 1);
        // Math.Sign restores a negative total after working on the absolute value.
        return (Math.Sign(GetTotalBytes()) * number).ToString() + suffixes[place];
    }

    /// <summary>
    /// Flattens matches into one list: each dictionary item is followed by every candidate with the
    /// same key, with key 0 marking the item and 1 marking its matches.
    /// </summary>
    public sealed class PairBuilder
    {
        public List<KeyValuePair<int, FileEntry>> Pairs;

        /// <summary>
        /// Example: items {5: A} and candidates [(5, B), (7, C), (5, D)] give [(0, A), (1, B), (1,
        /// D)]; C matches no item and is dropped. An item without matches still adds its own 0
        /// pair. Each item scans every candidate.
        /// </summary>
        public PairBuilder(Dictionary<int, FileEntry> items, List<KeyValuePair<int, FileEntry>> candidates)
        {
            Pairs = new List<KeyValuePair<int, FileEntry>>();
            foreach (KeyValuePair<int, FileEntry> item in items)
            {
                Pairs.Add(new KeyValuePair<int, FileEntry>(0, item.Value));
                foreach (KeyValuePair<int, FileEntry> candidate in candidates)
                {
                    if (candidate.Key == item.Key)
                        Pairs.Add(new KeyValuePair<int, FileEntry>(1, candidate.Value));
                }
            }
        }
    }

    /// <summary>
    /// SafeHandle that closes a find handle with FindClose; the base class treats 0 and -1 as
    /// invalid, so ReleaseHandle runs only for a handle that was actually opened. The private
    /// parameterless constructor lets interop marshalling create it, and base(true) gives it
    /// ownership.
    /// </summary>
    internal sealed class SafeFindHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        private SafeFindHandle() : base(true)
        {
        }

        protected override bool ReleaseHandle()
        {
            return NativeFileFinder.FindClose(handle);
        }
    }

    /// <summary>
    /// With CharSet.Unicode the runtime binds the wide-character kernel32 find functions, and
    /// FindData must match the native structure field for field.
    /// </summary>
    internal static class NativeFileFinder
    {
        [DllImport("kernel32", EntryPoint = "FindFirstFile", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindFirstFile(string fileName, out FindData findData);

        /// <summary>
        /// Returns false when no entries remain or on error; the scan loops treat both as the end
        /// of a folder.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "FindNextFile", CharSet = CharSet.Unicode)]
        public static extern bool FindNextFile(IntPtr handle, out FindData findData);

        /// <summary>
        /// Closes a handle from FindFirstFile; the scan loops call it after leaving their do-while.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "FindClose", SetLastError = true)]
        public static extern bool FindClose(IntPtr handle);

        /// <summary>
        /// Sequential layout mirrors the native find data: attributes, three file times, size high
        /// then low, two reserved values, a 260-character name and a 14-character short name.
        /// Reordering fields would misread every entry.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct FindData
        {
            public FileAttributes Attributes;
            public FileTime CreatedTime;
            public FileTime AccessedTime;
            public FileTime WrittenTime;
            public uint SizeHigh;
            public uint SizeLow;
            public uint Reserved0;
            public uint Reserved1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string FileName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
            public string AlternateFileName;
        }

        /// <summary>
        /// The low and high 32-bit halves of a 64-bit native file time value.
        /// </summary>
        public struct FileTime
        {
            public uint LowDateTime;
            public uint HighDateTime;
        }
    }
}
