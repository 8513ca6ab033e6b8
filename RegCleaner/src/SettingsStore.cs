/*
 * Wraps the values in Settings.Default in static get and set pairs, and adds helpers that total
 * scan results. Each setter assigns one setting and calls Save at once, so a change is persisted
 * with no separate commit step; most getters return the current value. AddExclusion and
 * RemoveExclusion keep the exclusion list as one string with ExclusionSeparator after each entry,
 * and all exclusion changes rewrite and save that string. The counting helpers add up item counts
 * from a tree model or from a set of scanners. GetDiskUsageSummary sums byte sizes from a
 * DataTable into three formatted totals.
 */
using System;
using System.Data;
using System.Linq;
using RegCleaner;
using RegCleaner.Properties;
using DeepClean;
using Setup;


public static class SettingsStore
{
    #region App Settings

    /// <summary>
    /// Reads go straight to Settings.Default with no caching here, so a value set through the
    /// matching setter is seen by the next call.
    /// </summary>
    public static bool GetRecycle()
    {
        return Settings.Default.Recycle;
    }
    /// <summary>
    /// Save runs on every assignment, so changing many settings in a row saves once per call;
    /// nothing here batches them.
    /// </summary>
    public static void SetRecycle(bool value)
    {
        Settings.Default.Recycle = value;
        Settings.Default.Save();
    }
    /// <summary>
    /// The last-scan, last-clean and last-run times are stored and returned as DateTime values
    /// unchanged; this class does no time zone conversion.
    /// </summary>
    public static DateTime GetLastScan()
    {
        return Settings.Default.LastScan;
    }
    public static void SetLastScan(DateTime value)
    {
        Settings.Default.LastScan = value;
        Settings.Default.Save();
    }
    public static DateTime GetLastClean()
    {
        return Settings.Default.LastClean;
    }
    public static void SetLastClean(DateTime value)
    {
        Settings.Default.LastClean = value;
        Settings.Default.Save();
    }
    public static DateTime GetLastRun()
    {
        return Settings.Default.LastRun;
    }
    public static void SetLastRun(DateTime value)
    {
        Settings.Default.LastRun = value;
        Settings.Default.Save();
    }
    public static bool GetCreateRestore()
    {
        return Settings.Default.CreateRestore;
    }
    public static void SetCreateRestore(bool value)
    {
        Settings.Default.CreateRestore = value;
        Settings.Default.Save();
    }
    public static bool GetWriteLog()
    {
        return Settings.Default.WriteLog;
    }
    public static void SetWriteLog(bool value)
    {
        Settings.Default.WriteLog = value;
        Settings.Default.Save();
    }
    public static bool GetVirtualDevices()
    {
        return Settings.Default.VirtualDevices;
    }
    public static void SetVirtualDevices(bool value)
    {
        Settings.Default.VirtualDevices = value;
        Settings.Default.Save();
    }
    public static bool GetDeepSystem()
    {
        return Settings.Default.DeepSystem;
    }
    public static void SetDeepSystem(bool value)
    {
        Settings.Default.DeepSystem = value;
        Settings.Default.Save();
    }
    public static bool GetSystemFonts()
    {
        return Settings.Default.SystemFonts;
    }
    public static void SetSystemFonts(bool value)
    {
        Settings.Default.SystemFonts = value;
        Settings.Default.Save();
    }
    public static bool GetSystemHelp()
    {
        return Settings.Default.SystemHelp;
    }
    public static void SetSystemHelp(bool value)
    {
        Settings.Default.SystemHelp = value;
        Settings.Default.Save();
    }
    public static bool GetControlScan()
    {
        return Settings.Default.ControlScan;
    }
    public static void SetControlScan(bool value)
    {
        Settings.Default.ControlScan = value;
        Settings.Default.Save();
    }
    public static bool GetSharedLibraries()
    {
        return Settings.Default.SharedLibraries;
    }
    public static void SetSharedLibraries(bool value)
    {
        Settings.Default.SharedLibraries = value;
        Settings.Default.Save();
    }
    public static bool GetHistoryStart()
    {
        return Settings.Default.HistoryStart;
    }
    public static void SetHistoryStart(bool value)
    {
        Settings.Default.HistoryStart = value;
        Settings.Default.Save();
    }
    public static bool GetInstallationStrings()
    {
        return Settings.Default.InstallationStrings;
    }
    public static void SetInstallationStrings(bool value)
    {
        Settings.Default.InstallationStrings = value;
        Settings.Default.Save();
    }
    public static bool GetUserScan()
    {
        return Settings.Default.UserScan;
    }
    public static void SetUserScan(bool value)
    {
        Settings.Default.UserScan = value;
        Settings.Default.Save();
    }
    public static bool GetSystemSoft()
    {
        return Settings.Default.SystemSoft;
    }
    public static void SetSystemSoft(bool value)
    {
        Settings.Default.SystemSoft = value;
        Settings.Default.Save();
    }
    public static bool GetStartupEnt()
    {
        return true;
    }
    public static void SetStartupEnt(bool value)
    {
        Settings.Default.StartupEnt = value;
        Settings.Default.Save();
    }
    public static bool GetMRU()
    {
        return true;
    }
    public static void SetMRU(bool value)
    {
        Settings.Default.MRU = value;
        Settings.Default.Save();
    }
    public static bool GetTemporaryFiles()
    {
        return Settings.Default.TemporaryFiles;
    }
    public static void SetTemporaryFiles(bool value)
    {
        Settings.Default.TemporaryFiles = value;
        Settings.Default.Save();
    }
    public static bool GetTemporaryInternetFiles()
    {
        return Settings.Default.TemporaryInternetFiles;
    }
    public static void SetTemporaryInternetFiles(bool value)
    {
        Settings.Default.TemporaryInternetFiles = value;
        Settings.Default.Save();
    }
    public static bool GetWindowsLogFiles()
    {
        return Settings.Default.WindowsLogFiles;
    }
    public static void SetWindowsLogFiles(bool value)
    {
        Settings.Default.WindowsLogFiles = value;
        Settings.Default.Save();
    }
    public static bool GetMemoryDumps()
    {
        return Settings.Default.MemoryDumps;
    }
    public static void SetMemoryDumps(bool value)
    {
        Settings.Default.MemoryDumps = value;
        Settings.Default.Save();
    }
    public static bool GetMSSearch()
    {
        return Settings.Default.MSSearch;
    }
    public static void SetMSSearch(bool value)
    {
        Settings.Default.MSSearch = value;
        Settings.Default.Save();
    }
    public static bool GetThumbnailCaches()
    {
        return Settings.Default.ThumbnailCaches;
    }
    public static void SetThumbnailCaches(bool value)
    {
        Settings.Default.ThumbnailCaches = value;
        Settings.Default.Save();
    }
    public static bool GetRegged()
    {
        return Settings.Default.Regged;
    }
    public static void SetRegged(bool value)
    {
        Settings.Default.Regged = value;
        Settings.Default.Save();
    }
    public static bool GetCloseButtonExit()
    {
        return Settings.Default.CloseButtonExit;
    }
    public static void SetCloseButtonExit(bool value)
    {
        Settings.Default.CloseButtonExit = value;
        Settings.Default.Save();
    }
    public static bool GetLaunchAtStartup()
    {
        return Settings.Default.LaunchAtStartup;
    }
    public static void SetLaunchAtStartup(bool value)
    {
        Settings.Default.LaunchAtStartup = value;
        Settings.Default.Save();
    }
    /// <summary>
    /// Appends value and the separator without checking for an existing copy, so adding the same
    /// path twice stores it twice. Example: an empty list plus C:\a gives "C:\a" followed by CR LF,
    /// and adding C:\b then gives C:\a, CR LF, C:\b, CR LF.
    /// </summary>
    internal static void AddExclusion(string value)
    {
        Settings.Default.ExclusionList = Settings.Default.ExclusionList + value + ExclusionSeparator();
        Settings.Default.Save();
    }
    /// <summary>
    /// AddExclusion and RemoveExclusion both build and split the list with this CR LF pair, so a
    /// caller splitting GetExclusionList should split on it too.
    /// </summary>
    public static string ExclusionSeparator()
    {
        return "\r\n";
    }
    /// <summary>
    /// Returns the raw stored string with its separators, not a list of entries.
    /// </summary>
    public static string GetExclusionList()
    {
        return Settings.Default.ExclusionList;
    }
    /// <summary>
    /// Replaces the whole list as given; the value is not checked for the separator layout that
    /// AddExclusion and RemoveExclusion produce.
    /// </summary>
    public static void SetExclusionList(string value)
    {
        Settings.Default.ExclusionList = value;
        Settings.Default.Save();
    }
    /// <summary>
    /// This removes every entry equal to value, including any duplicates; an entry that only ends
    /// with value, such as "D:\C:\a" for "C:\a", stays. A value that is not in the list leaves the
    /// list unchanged.
    /// </summary>
    internal static void RemoveExclusion(string value)
    {
        // Splits on the separator and drops empty pieces, filters out matches, then appends a
        // separator to each remaining entry. Matching uses the string != operator, which is
        // ordinal and case-sensitive, so c:\a does not remove C:\a. Example: C:\a and C:\b, each
        // followed by CR LF, minus C:\a leaves C:\b followed by CR LF. Removing the only entry
        // leaves an empty string, and blank lines in the stored text disappear.
        Settings.Default.ExclusionList = string.Concat(Settings.Default.ExclusionList.Split(new[] { ExclusionSeparator() }, StringSplitOptions.RemoveEmptyEntries).Where(entry => entry != value).Select(entry => entry + ExclusionSeparator()));
        Settings.Default.Save();
    }
    /// <summary>
    /// Goes through SetExclusionList, so the emptied list is saved as well.
    /// </summary>
    internal static void ClearExclusions()
    {
        SetExclusionList(string.Empty);
    }
    public static bool GetApplicationInfo()
    {
        return Settings.Default.ApplicationInfo;
    }
    public static void SetApplicationInfo(bool value)
    {
        Settings.Default.ApplicationInfo = value;
        Settings.Default.Save();
    }
    public static bool GetApplicationPaths()
    {
        return Settings.Default.ApplicationPaths;
    }
    public static void SetApplicationPaths(bool value)
    {
        Settings.Default.ApplicationPaths = value;
        Settings.Default.Save();
    }
    public static bool GetActiveX()
    {
        return Settings.Default.ActiveX;
    }
    public static void SetActiveX(bool value)
    {
        Settings.Default.ActiveX = value;
        Settings.Default.Save();
    }
    public static bool GetDrivers()
    {
        return Settings.Default.Drivers;
    }
    public static void SetDrivers(bool value)
    {
        Settings.Default.Drivers = value;
        Settings.Default.Save();
    }
    public static bool GetSounds()
    {
        return Settings.Default.Sounds;
    }
    public static void SetSounds(bool value)
    {
        Settings.Default.Sounds = value;
        Settings.Default.Save();
    }
    public static bool GetAppSettings()
    {
        return Settings.Default.AppSettings;
    }
    public static void SetAppSettings(bool value)
    {
        Settings.Default.AppSettings = value;
        Settings.Default.Save();
    }
    public static bool GetScanRemovableMedia()
    {
        return Settings.Default.ScanRemovableMedia;
    }
    public static void SetScanRemovableMedia(bool value)
    {
        Settings.Default.ScanRemovableMedia = value;
        Settings.Default.Save();
    }
    public static bool GetPlaySound()
    {
        return Settings.Default.PlaySound;
    }
    public static void SetPlaySound(bool value)
    {
        Settings.Default.PlaySound = value;
        Settings.Default.Save();
    }
    public static bool GetSkipEmpty()
    {
        return Settings.Default.SkipEmpty;
    }
    public static void SetSkipEmpty(bool value)
    {
        Settings.Default.SkipEmpty = value;
        Settings.Default.Save();
    }

    #endregion

    #region Counts

    /// <summary>
    /// Sums the Items() count of each entity that model.Entities() returns; a model with no
    /// entities gives 0.
    /// </summary>
    public static int CountTreeItems(TreeModel model)
    {
        int count = 0;
        foreach (RegistryNodeBase entity in model.Entities())
        {
            count += entity.Items().Count;
        }

        return count;
    }

    /// <summary>
    /// Adds up the result counts of seven scanners. Any argument may be null and then adds 0. The
    /// recycle bin count comes from GetItemCount() and the others from their Count properties.
    /// </summary>
    public static int CountScannerResults(RecycleBinCleaner recycleBin, SysTempScanner cacheTempScanner, IeTmpInternetFileScanner ieTempScanner,
        SysLogScanner wudLogsScanner, SysMemoryDumpScanner sysDumpScanner, ExplorerThumbCacheScanner sysThumbsScanner,
        WinSearchScanner windowsSearchScanner)
    {
        int count1 = recycleBin != null ? recycleBin.GetItemCount() : 0; // Recycle Bin Items Count.
        int count2 = cacheTempScanner != null ? cacheTempScanner.Count : 0; // System Temp Items Count.
        int count3 = ieTempScanner != null ? ieTempScanner.Count : 0; // Internet Temp Items Count.
        int count4 = wudLogsScanner != null ? wudLogsScanner.Count : 0; // Windows Logs Items Count.
        int count5 = sysDumpScanner != null ? sysDumpScanner.Count : 0; // Memory Dump Items Count.
        int count6 = sysThumbsScanner != null ? sysThumbsScanner.Count : 0; // Thumbnail Cache Items Count.
        int count7 = windowsSearchScanner != null ? windowsSearchScanner.Count : 0; // Windows Search Items Count.
        // Example: 3 recycle bin items, a null system temp scanner and 2 items in each of the
        // other five give 3 + 0 + 10 = 13.
        return count1 + count2 + count3 + count4 + count5 + count6 + count7;
    }

    /// <summary>
    /// Sorts each DataTable row into one of three groups by comparing the text of one column with
    /// names resolved through StringResolver. It adds the row's size column to that group's byte
    /// total and returns each total as text from Mutual.StrFormatByteSize.
    /// </summary>
    internal static void GetDiskUsageSummary(DataTable rows, out string recycleBin, out string systemFiles, out string caches)
    {
        // All three totals start at 0, so an empty table, or one with no matching rows, yields the
        // formatted result of 0 for each.
        long cachesBytes = 0, systemFilesBytes = 0, recycleBinBytes = 0;

        // Each row is checked against the groups in order and the first match wins; a row whose
        // column text matches none of the resolved names adds nothing.
        foreach (DataRow iRow in rows.Rows)
        {
            // The column value becomes text through ToString() and is compared with ==, which is
            // ordinal and case-sensitive; a database null becomes an empty string here.
            if (iRow[StringResolver.ResolveString(-1703038707)].ToString() == StringResolver.ResolveString(-1703038687))
            {
                // Convert.ToInt64 reads the size column of the matched row; if the value cannot be
                // converted it throws, and no totals come back from the method.
                recycleBinBytes += Convert.ToInt64(iRow[StringResolver.ResolveString(-1703038670)]);
            }
            else if (iRow[StringResolver.ResolveString(-1703038707)].ToString() == StringResolver.ResolveString(-1703038606) || iRow[StringResolver.ResolveString(-1703038707)].ToString() == StringResolver.ResolveString(-1703038820) ||
                iRow[StringResolver.ResolveString(-1703038707)].ToString() == StringResolver.ResolveString(-1703038834) || iRow[StringResolver.ResolveString(-1703038707)].ToString() == StringResolver.ResolveString(-1703038786))
            {
                // Four resolved names share this group, so rows matching any of them add into the
                // one system-files total.
                systemFilesBytes += Convert.ToInt64(iRow[StringResolver.ResolveString(-1703038670)]);
            }
            else if (iRow[StringResolver.ResolveString(-1703038707)].ToString() == StringResolver.ResolveString(-1703038633) || iRow[StringResolver.ResolveString(-1703038707)].ToString() == StringResolver.ResolveString(-1703038649))
            {
                // Two resolved names feed the caches total.
                cachesBytes += Convert.ToInt64(iRow[StringResolver.ResolveString(-1703038670)]);
            }
        }

        // Each total goes out under its own name.
        recycleBin = Mutual.StrFormatByteSize(recycleBinBytes);
        // Formatting happens only after the loop, so each out value reflects the full sum of its
        // group.
        systemFiles = Mutual.StrFormatByteSize(systemFilesBytes);
        caches = Mutual.StrFormatByteSize(cachesBytes);
    }

    #endregion
}
