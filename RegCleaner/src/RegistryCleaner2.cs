/*
 * Holds a list of registry entry paths and deletes them according to the mode a subclass reports.
 * Each entry has the form hive, backslash, key path, backslash, value name. Clean dispatches on
 * GetCleanMode. In value mode, CleanValues splits each entry with GetHive, GetRelativePath,
 * GetKeyPath and GetValueName, raises Deleting, then opens the key writable under the current-user
 * or local-machine root and deletes the value. Subclasses supply the mode, scan kind and title,
 * and fill entries before Clean runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using Microsoft.Win32;

public abstract partial class RegistryCleaner2
{
    public BackgroundWorker worker;
    /// <summary>
    /// Occurs before a registry entry is deleted.
    /// </summary>
    public event DeletingHandler Deleting;

    public abstract CleanMode GetCleanMode();

    public abstract ScanKind GetScanKind();

    public abstract string Title();

    /// <summary>
    /// Full entry paths to delete; GetCount reports its size and CleanValues walks it in order.
    /// </summary>
    public readonly List<string> entries = new List<string>();

    public long totalBytes = 0;

    public RegistryCleaner2(BackgroundWorker worker)
    {
        this.worker = worker;
    }

    public bool Restore()
    {
        throw new NotSupportedException(StringResolver.ResolveString(-1703035188));
    }

    public int GetCount()
    {
        return entries.Count;
    }

    /// <summary>
    /// Returns 0 whatever was deleted; a mode other than the four listed throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public int Clean()
    {
        switch (GetCleanMode())
        {
            default:
                throw new ArgumentOutOfRangeException();
            case CleanMode.Small:
                CleanValues(this);
                break;
            case CleanMode.Profitable:
                CleanKeys(this);
                break;
            case CleanMode.Advanced:
            case CleanMode.Complete:
                throw new NotSupportedException(StringResolver.ResolveString(-1703035159));
        }

        return 0;
    }

    private void CleanKeys(RegistryCleaner2 cleaner)
    {

    }

    private void CleanValues(RegistryCleaner2 cleaner)
    {
        string entry = null;
        string keyPath;
        string valueName;
        RegistryKey key;

        // Any exception while handling one entry, including the one thrown for an Invalid hive, is
        // caught, so the loop goes on with the next entry.
        foreach (string item in entries)
        {
            entry = item;
            try
            {
                // Example: entry A\B\C\V gives relative path B\C\V, key path B\C and value name V.
                var relativePath = GetRelativePath(entry);

                keyPath = GetKeyPath(relativePath);
                valueName = GetValueName(relativePath);
                key = null;
                if (Deleting != null)
                {
                    Deleting(entry, cleaner);
                    // With a subscriber, each entry pauses about 20 ms in total: this 10 ms plus
                    // the one after the try.
                    Thread.Sleep(10);
                }

                switch (GetHive(entry))
                {
                    case Hive.HKCU:
                        // The using block disposes the opened key right after the single
                        // DeleteValue call.
                        using (key = Registry.CurrentUser.OpenSubKey(keyPath, true))
                        key.DeleteValue(valueName);

                        break;
                    case Hive.HKLM:
                        using (key = Registry.LocalMachine.OpenSubKey(keyPath, true))
                        key.DeleteValue(valueName);

                        break;
                    case Hive.Invalid:
                        throw new Exception(StringResolver.ResolveString(-1703035392));
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch (Exception)
            {
            }

            Thread.Sleep(10);
        }
    }

    protected Hive GetHive(string path)
    {
        // Only the text before the first backslash is compared, so a path with no backslash has no
        // hive.
        int index = path.IndexOf('\\');

        if (index == -1)
        {
            return Hive.Invalid;
        }

        var root = path.Substring(0, index);

        if (root == StringResolver.ResolveString(-1703035346))
        {
            return Hive.HKCU;
        }

        if (root == StringResolver.ResolveString(-1703035306))
        {
            return Hive.HKLM;
        }

        return Hive.Invalid;
    }

    protected string GetValueName(string path)
    {
        int index = path.LastIndexOf('\\');

        string result;
        if (index == -1)
        {
            result = path;
        }
        else
        {
            result = path.Substring(index + 1, path.Length - index - 1);
        }

        return result;
    }

    protected string GetKeyPath(string path)
    {
        int index = path.LastIndexOf('\\');

        string result;
        if (index == -1)
        {
            result = path;
        }
        else
        {
            result = path.Substring(0, index);
        }

        return result;
    }

    protected string GetRelativePath(string path)
    {
        // Drops the hive segment; with no backslash, this method, GetKeyPath and GetValueName all
        // return the whole input unchanged.
        int index = path.IndexOf('\\');

        string result;
        if (index == -1)
        {
            result = path;
        }
        else
        {
            result = path.Substring(index + 1);
        }

        return result;
    }

    public delegate void ItemHandler(string entry, RegistryCleaner2 cleaner);

    public delegate void DeletingHandler(string entry, RegistryCleaner2 cleaner);
}
