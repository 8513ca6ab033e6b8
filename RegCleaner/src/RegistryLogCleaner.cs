/*
 * Looks for empty subkeys under a fixed registry path in the local-machine and current-user roots,
 * and under a second path on a 64-bit OS. Refresh calls ScanKey for each opened root key. ScanKey
 * skips a fixed set of names, opens each remaining subkey writable and asks IsEmptyKey, which
 * records the key in Items and raises KeyVisited. Empty subkeys are reported through KeyFound as
 * the parent key name joined to the subkey name. Both events are raised without a null check, so
 * handlers must be attached before Refresh.
 */
using System;
using Setup;

/// <summary>
/// Scans software registry keys for empty entries.
/// </summary>
public sealed class RegistryLogCleaner : ComponentBase
{
    /// <summary>
    /// Occurs when registry cleanup begins checking a new registry entry.
    /// </summary>
    public event KeyVisitedHandler KeyVisited;
    /// <summary>
    /// Occurs when registry cleanup finds an empty registry entry.
    /// </summary>
    public event KeyFoundHandler KeyFound;

    public override string GetText()
    {
        return ResourceStrings.LocalizedString035();
    }

    public override string GetName()
    {
        return StringResolver.ResolveString(-1703049695);
    }

    public override void Refresh()
    {
        try
        {
            // An exception from any scan is logged and ends the remaining scans; a root path that
            // OpenSubKey cannot find comes back null and ScanKey returns at once.
            ScanKey(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703049660)));
            ScanKey(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703049660)));

            if (Mutual.Is64BitOS)
            {
                ScanKey(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703049605)));
                ScanKey(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703049605)));
            }
        }
        catch (Exception ex)
        {
            Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703044706), ex.Message));
            Console.WriteLine(ex.Message);
        }
    }

    private void ScanKey(Microsoft.Win32.RegistryKey key)
    {
        if (key == null)
        {
            return;
        }

        GetMainForm().SetStatus(StringResolver.ResolveString(-1703048670) + key.Name + StringResolver.ResolveString(-1703044731));

        string[] subKeyNames = key.GetSubKeyNames();
        for (int i = 0; i < subKeyNames.Length; i++)
        {
            string subKeyName = subKeyNames[i];

            // Eight names are passed over; the last is formed by inserting
            // LabelSetup.LabelNameNoSpace into a format string.
            if (subKeyName == StringResolver.ResolveString(-1703044700) ||
                subKeyName == StringResolver.ResolveString(-1703044652) ||
                subKeyName == StringResolver.ResolveString(-1703044661) ||
                subKeyName == StringResolver.ResolveString(-1703044615) ||
                subKeyName == StringResolver.ResolveString(-1703048562) ||
                subKeyName == StringResolver.ResolveString(-1703044632) ||
                subKeyName == StringResolver.ResolveString(-1703044843) ||
                subKeyName == string.Format(StringResolver.ResolveString(-1703044863), LabelSetup.LabelNameNoSpace))
            {
                continue;
            }

            // The subkey is opened writable; if that open returns null, IsEmptyKey treats it as
            // not empty and nothing is reported. A subkey the user may not open writable, as a
            // machine key without admin rights, is passed over the same way.
            Microsoft.Win32.RegistryKey subKey;
            try
            {
                subKey = key.OpenSubKey(subKeyName, true);
            }
            catch (System.Security.SecurityException)
            {
                continue;
            }
            if (IsEmptyKey(subKey))
            {
                // The bool returned by KeyFound is ignored; the value name is empty because a
                // whole key is reported.
                KeyFound(ResourceStrings.LocalizedString036(), key.Name + StringResolver.ResolveString(-1703044813) + subKeyName, string.Empty, FileLocation.System);
            }
            if (subKey != null)
            {
                subKey.Close();
            }
        }

        key.Close();
    }

    private bool IsEmptyKey(Microsoft.Win32.RegistryKey key)
    {
        if (key == null)
        {
            return false;
        }

        string keyName = key.ToString();
        // Items stops growing once it holds 101 names, since the check still allows an add at a
        // count of 100.
        if (Items.Count <= 100)
        {
            Items.Add(keyName);
        }

        KeyVisited(keyName);

        int valueCount = key.ValueCount;
        int subKeyCount = key.SubKeyCount;

        // A key whose only content is a default value counts as not empty, because valueCount
        // becomes 1. Example: no named values, no subkeys and a default set give counts 1 and 0,
        // so the result is false.
        if (key.ValueCount == 0)
        {
            if (key.GetValue(string.Empty) != null)
            {
                valueCount = 1;
            }
        }

        return valueCount == 0 && subKeyCount == 0;
    }

    public delegate bool KeyFoundHandler(string title, string keyPath, string valueName, FileLocation location);

    public delegate void KeyVisitedHandler(string keyPath);
}
