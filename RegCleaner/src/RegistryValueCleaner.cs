/*
 * Reads every value of one local-machine registry key read-only and treats each as a file path. It
 * reports through ValueFound each path that Mutual.FileExists says is missing, given the exclusion
 * list and the removable-media setting. The key is disposed in the finally block on every exit,
 * and any exception is logged and ends the scan.
 */
using System;
using Setup;

/// <summary>
/// Checks registry values for references to missing files.
/// </summary>
public sealed class RegistryValueCleaner : ComponentBase
{
    /// <summary>
    /// Occurs when registry cleanup begins checking a new registry entry.
    /// </summary>
    public event ValueVisitedHandler ValueVisited;
    /// <summary>
    /// Occurs when a registry value refers to a file that does not exist.
    /// </summary>
    public event ValueFoundHandler ValueFound;

    public override string GetText()
    {
        return ResourceStrings.LocalizedString422();
    }

    public override string GetName()
    {
        return StringResolver.ResolveString(-1703021227);
    }

    public override void Refresh()
    {
        Microsoft.Win32.RegistryKey key = null;
        try
        {
            key = (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703021246), false));

            if (key == null)
            {
                return;
            }

            GetMainForm().SetStatus(StringResolver.ResolveString(-1703021433));

            string[] valueNames = key.GetValueNames();
            foreach (string valueName in valueNames)
            {
                // A value that is not a string becomes null; it is still added to Items and passed
                // to ValueVisited before being skipped.
                string path = key.GetValue(valueName) as string;
                // The check allows an add at 100, so Items holds at most 101 paths.
                if (Items.Count <= 100)
                {
                    Items.Add(path);
                }

                ValueVisited(path);

                if (string.IsNullOrEmpty(path))
                {
                    continue;
                }

                if (!Mutual.FileExists(path, GetExclusionList(), GetScanRemovableMedia()))
                {
                    // The report carries the key name and value name, not the path; the bool
                    // result is ignored.
                    ValueFound(ResourceStrings.LocalizedString030(), key.Name, valueName, FileLocation.System);
                }
            }
        }
        catch (System.Security.SecurityException exc)
        {
            Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703021406), exc.Message));
            Console.WriteLine(exc.Message);
        }
        catch (Exception exc)
        {
            Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703021406), exc.Message));
            Console.WriteLine(exc.Message);
        }
        finally
        {
            if (key != null)
            {
                key.Dispose();
            }
        }
    }

    public delegate bool ValueFoundHandler(string title, string keyPath, string valueName, FileLocation location);

    public delegate void ValueVisitedHandler(string value);
}
