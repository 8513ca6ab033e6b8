/*
 * Walks a branch of the current user's registry hive and reports entries whose default value names
 * a file that the shared file check cannot find. Refresh opens the starting key and hands it to
 * ScanKey, which recurses into subkeys whose names match one of two resolved strings and inspects
 * every other subkey as a candidate. Callers attach handlers through the Add and Remove methods to
 * receive each visited key name and each missing-file report. Errors are logged and written to the
 * console rather than thrown.
 */
using System;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Setup;

public sealed class RegistryScanner : ComponentBase
{
	private RegistryScanner.KeyVisitedHandler keyVisited;

	private RegistryScanner.MissingFileHandler missingFile;

	/// <summary>
	/// Lock-free add: if another thread replaced the field between the read and the swap,
	/// CompareExchange returns the newer value and the loop retries the combination against it.
	/// </summary>
	public void AddKeyVisited(RegistryScanner.KeyVisitedHandler handler)
	{
		RegistryScanner.KeyVisitedHandler current = this.keyVisited;
		RegistryScanner.KeyVisitedHandler original;
		do
		{
			original = current;
			RegistryScanner.KeyVisitedHandler combined = (RegistryScanner.KeyVisitedHandler)Delegate.Combine(original, handler);
			current = Interlocked.CompareExchange(ref this.keyVisited, combined, original);
		}
		while (current != original);
	}

	/// <summary>
	/// Same retry loop as AddKeyVisited; removing a handler that was never added leaves the chain
	/// as it was.
	/// </summary>
	public void RemoveKeyVisited(RegistryScanner.KeyVisitedHandler handler)
	{
		RegistryScanner.KeyVisitedHandler current = this.keyVisited;
		RegistryScanner.KeyVisitedHandler original;
		do
		{
			original = current;
			RegistryScanner.KeyVisitedHandler remaining = (RegistryScanner.KeyVisitedHandler)Delegate.Remove(original, handler);
			current = Interlocked.CompareExchange(ref this.keyVisited, remaining, original);
		}
		while (current != original);
	}

	/// <summary>
	/// Retries until the combined chain is stored over the value it was built from.
	/// </summary>
	public void AddMissingFile(RegistryScanner.MissingFileHandler handler)
	{
		RegistryScanner.MissingFileHandler current = this.missingFile;
		RegistryScanner.MissingFileHandler original;
		do
		{
			original = current;
			RegistryScanner.MissingFileHandler combined = (RegistryScanner.MissingFileHandler)Delegate.Combine(original, handler);
			current = Interlocked.CompareExchange(ref this.missingFile, combined, original);
		}
		while (current != original);
	}

	public void RemoveMissingFile(RegistryScanner.MissingFileHandler handler)
	{
		RegistryScanner.MissingFileHandler current = this.missingFile;
		RegistryScanner.MissingFileHandler original;
		do
		{
			original = current;
			RegistryScanner.MissingFileHandler remaining = (RegistryScanner.MissingFileHandler)Delegate.Remove(original, handler);
			current = Interlocked.CompareExchange(ref this.missingFile, remaining, original);
		}
		while (current != original);
	}

	public override string GetText()
	{
		return ResourceStrings.LocalizedString429();
	}

	public override string GetName()
	{
		return StringResolver.ResolveString(-1703056539);
	}

	/// <summary>
	/// If the starting key does not exist, nothing is scanned and the status text is not changed.
	/// </summary>
	public override void Refresh()
	{
		try
		{
			using (RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703056750)))
			{
				if (registryKey != null)
				{
					string key = StringResolver.ResolveString(-1703056713);
					// Status is set before the recursive scan, which may take a while on a large
					// branch.
					this.GetMainForm().SetStatus(key);

					this.ScanKey(registryKey);
				}
			}
		}
		catch (SecurityException ex)
		{
			Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703056689), ex.Message), 0);
			Console.WriteLine(ex.Message);
		}
		catch (Exception ex)
		{
			Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703056689), ex.Message), 0);
			Console.WriteLine(ex.Message);
		}
	}

	/// <summary>
	/// Recursive step: each failing subkey is logged and skipped, so one unreadable entry does not
	/// stop the rest of the loop; a failure listing the names ends this level only.
	/// </summary>
	private void ScanKey(RegistryKey key)
	{
		string subKeyName = default(string);
        try
        {
            string[] subKeyNames = key.GetSubKeyNames();
            for (int i = 0; i < subKeyNames.Length; i++)
            {
                subKeyName = subKeyNames[i];
                try
                {
                    // Subkeys matching neither resolved name are checked as entries; the two
                    // matching names are treated as containers and descended into.
                    if (subKeyName.CompareTo(StringResolver.ResolveString(-1703056648)) != 0 && subKeyName.CompareTo(StringResolver.ResolveString(-1703056657)) != 0)
                    {
                        using (RegistryKey registryKey = key.OpenSubKey(subKeyName))
                        if (registryKey != null)
                        {
                            string keyName = registryKey.ToString();
                            // The check passes at a count of 100, so the list stops growing once
                            // it holds 101 names, while visiting and checking continue for every
                            // key.
                            if (this.Items.Count <= 100)
                            {
                                this.Items.Add(keyName);
                            }
                            this.keyVisited.Invoke(keyName);
                            // The value with an empty name is the key's default value; a
                            // non-string value becomes null and is skipped.
                            string defaultValue = registryKey.GetValue(string.Empty) as string;
                            // The exclusion list and the removable-media setting are passed on, so
                            // the file check decides which paths count as present.
                            if (!string.IsNullOrEmpty(defaultValue) && !Mutual.FileExists(defaultValue, this.GetExclusionList(), this.GetScanRemovableMedia()))
                            {
                                this.missingFile.Invoke(ResourceStrings.LocalizedString030(), registryKey.Name, StringResolver.ResolveString(-1703056865), FileLocation.System);
                            }
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(subKeyName))
                        {
                            using (RegistryKey registryKey2 = key.OpenSubKey(subKeyName))
                            if (registryKey2 != null)
                            {
                                this.keyVisited.Invoke(registryKey2.ToString());
                                // Depth is bounded only by the registry itself; each level's key
                                // is disposed when its recursive call returns.
                                this.ScanKey(registryKey2);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703056689), ex.Message), 0);
                    Console.WriteLine(ex.Message);
                }
            }
        }
        catch (Exception ex)
        {
            Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703056689), ex.Message), 0);
            Console.WriteLine(ex.Message);
        }
	}

	public delegate void KeyVisitedHandler(string keyName);

	public delegate bool MissingFileHandler(string category, string keyName, string description, FileLocation location);
}
