/*
 * Scans the value names under one HKLM key, treating each name itself as a file path, and reports
 * names whose file is missing. Refresh opens the key, samples names into Items, raises
 * registryValueFound for every name and registryItemFound for each missing file; errors are logged
 * and printed, and the key is closed however the scan ends.
 */
using System;
using System.Security;
using System.Threading;
using Microsoft.Win32;
using Setup;

public sealed class RegistryKeyCleaner : ComponentBase
{
	public delegate bool RegistryItemHandler(string description, string keyPath, string valueName, FileLocation location);

	public delegate void RegistryValueHandler(string value);

	private RegistryValueHandler registryValueFound;

	private RegistryItemHandler registryItemFound;

	/// <summary>
	/// Lock-free subscription: the handler list is rebuilt from a snapshot and swapped in with
	/// CompareExchange, retrying when another thread changed the field in between.
	/// </summary>
	public void AddRegistryValueFound(RegistryValueHandler handler)
	{
		RegistryValueHandler current = registryValueFound;
		RegistryValueHandler previous;
		do
		{
			previous = current;
			RegistryValueHandler combined = (RegistryValueHandler)Delegate.Combine(previous, handler);
			current = Interlocked.CompareExchange(ref registryValueFound, combined, previous);
		}
		while ((object)current != previous);
	}

	public void RemoveRegistryValueFound(RegistryValueHandler handler)
	{
		RegistryValueHandler current = registryValueFound;
		RegistryValueHandler previous;
		do
		{
			previous = current;
			RegistryValueHandler remaining = (RegistryValueHandler)Delegate.Remove(previous, handler);
			current = Interlocked.CompareExchange(ref registryValueFound, remaining, previous);
		}
		while ((object)current != previous);
	}

	public void AddRegistryItemFound(RegistryItemHandler handler)
	{
		RegistryItemHandler current = registryItemFound;
		RegistryItemHandler previous;
		do
		{
			previous = current;
			RegistryItemHandler combined = (RegistryItemHandler)Delegate.Combine(previous, handler);
			current = Interlocked.CompareExchange(ref registryItemFound, combined, previous);
		}
		while ((object)current != previous);
	}

	public void RemoveRegistryItemFound(RegistryItemHandler handler)
	{
		RegistryItemHandler current = registryItemFound;
		RegistryItemHandler previous;
		do
		{
			previous = current;
			RegistryItemHandler remaining = (RegistryItemHandler)Delegate.Remove(previous, handler);
			current = Interlocked.CompareExchange(ref registryItemFound, remaining, previous);
		}
		while ((object)current != previous);
	}

	public override string GetText()
	{
		return ResourceStrings.LocalizedString409();
	}

	public override string GetName()
	{
		return StringResolver.ResolveString(-1703022674);
	}

	public override void Refresh()
	{
		// Declared outside the try, so the finally closes the key whichever way the scan ends.
		RegistryKey registryKey = null;
		try
		{
			registryKey = Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703022632));
			if (registryKey == null)
			{
				// A missing key ends the refresh quietly, with no status shown and nothing logged;
				// the finally still runs but has nothing to close.
				return;
			}
			GetMainForm().SetStatus(StringResolver.ResolveString(-1703022621));
			string[] valueNames = registryKey.GetValueNames();
			foreach (string valueName in valueNames)
			{
				// Up to 101 names are kept, since the check runs before adding; every name is
				// still checked.
				if (Items.Count <= 100)
				{
					Items.Add(valueName);
				}
				// Both callbacks are invoked without a null check, so they need subscribers before
				// Refresh; otherwise the exception is logged below and the remaining names go
				// unscanned.
				registryValueFound(valueName);
				// Only non-empty names are flagged, so the key's default value is never reported;
				// each value's data plays no part.
				if (!string.IsNullOrEmpty(valueName) && !Setup.Mutual.FileExists(valueName, GetExclusionList(), GetScanRemovableMedia()))
				{
					registryItemFound(ResourceStrings.LocalizedString030(), registryKey.Name, valueName, FileLocation.System);
				}
			}
		}
		catch (SecurityException ex)
		{
			Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703022790), ex.Message), 0);
			Console.WriteLine(ex.Message);
		}
		catch (Exception ex)
		{
			Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703022790), ex.Message), 0);
			Console.WriteLine(ex.Message);
		}
		finally
		{
			if (registryKey != null)
			{
				registryKey.Close();
			}
		}
	}
}
