/*
 * Scans the values under two HKLM keys and reports each whose data, name or data-plus-name doesn't
 * resolve to an existing file. Refresh opens both keys and hands them to ScanKey, which samples
 * values into Items, raises valueFound for every value and itemDetected for each one
 * HasExistingFile rejects. Any exception from either key is logged and ends the whole refresh.
 */
using System;
using System.IO;
using System.Security;
using System.Threading;
using Microsoft.Win32;
using Setup;

public sealed class RegistryCleaner : ComponentBase
{
	public delegate bool ItemDetectedHandler(string description, string keyPath, string valueName, FileLocation location);

	public delegate void ValueFoundHandler(string value);

	private ValueFoundHandler valueFound;

	private ItemDetectedHandler itemDetected;

	/// <summary>
	/// Same lock-free compare-and-swap loop as the other accessors: it retries until its change
	/// lands on the latest handler list.
	/// </summary>
	public void AddValueFound(ValueFoundHandler handler)
	{
		ValueFoundHandler current = valueFound;
		ValueFoundHandler previous;
		do
		{
			previous = current;
			ValueFoundHandler combined = (ValueFoundHandler)Delegate.Combine(previous, handler);
			current = Interlocked.CompareExchange(ref valueFound, combined, previous);
		}
		while ((object)current != previous);
	}

	public void RemoveValueFound(ValueFoundHandler handler)
	{
		ValueFoundHandler current = valueFound;
		ValueFoundHandler previous;
		do
		{
			previous = current;
			ValueFoundHandler remaining = (ValueFoundHandler)Delegate.Remove(previous, handler);
			current = Interlocked.CompareExchange(ref valueFound, remaining, previous);
		}
		while ((object)current != previous);
	}

	public void AddItemDetected(ItemDetectedHandler handler)
	{
		ItemDetectedHandler current = itemDetected;
		ItemDetectedHandler previous;
		do
		{
			previous = current;
			ItemDetectedHandler combined = (ItemDetectedHandler)Delegate.Combine(previous, handler);
			current = Interlocked.CompareExchange(ref itemDetected, combined, previous);
		}
		while ((object)current != previous);
	}

	public void RemoveItemDetected(ItemDetectedHandler handler)
	{
		ItemDetectedHandler current = itemDetected;
		ItemDetectedHandler previous;
		do
		{
			previous = current;
			ItemDetectedHandler remaining = (ItemDetectedHandler)Delegate.Remove(previous, handler);
			current = Interlocked.CompareExchange(ref itemDetected, remaining, previous);
		}
		while ((object)current != previous);
	}

	public override string GetText()
	{
		return ResourceStrings.LocalizedString428();
	}

	public override string GetName()
	{
		return StringResolver.ResolveString(-1703056436);
	}

	public override void Refresh()
	{
		try
		{
			// A key that doesn't exist opens as null and ScanKey skips it; an exception in the
			// first key means the second is never scanned.
			ScanKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703056395)));
			ScanKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703056632)));
		}
		catch (SecurityException ex)
		{
			Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703056602), ex.Message), 0);
		}
		catch (Exception ex)
		{
			Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703056602), ex.Message), 0);
		}
	}

	private void ScanKey(RegistryKey key)
	{
		if (key != null)
		{
			GetMainForm().SetStatus(StringResolver.ResolveString(-1703056557) + key.Name);
			string[] valueNames = key.GetValueNames();
			foreach (string valueName in valueNames)
			{
				// Non-string values come back as null here, and HasExistingFile treats null data
				// as existing, so they are never reported.
				string valueData = key.GetValue(valueName) as string;
				// Count <= 100 lets the list reach 101 items; later values are still checked, just
				// not kept.
				if (Items.Count <= 100)
				{
					Items.Add(valueData);
				}
				// Neither callback is null-checked, so both need a subscriber before Refresh;
				// without one the exception lands in Refresh's catch and the scan stops.
				valueFound(valueData);
				if (!HasExistingFile(valueName, valueData))
				{
					itemDetected(ResourceStrings.LocalizedString030(), key.ToString(), valueName, FileLocation.System);
				}
			}
			key.Close();
		}
	}

	private bool HasExistingFile(string valueName, string valueData)
	{
		// Empty or null input counts as existing, so the default unnamed value and non-string data
		// are never flagged.
		if (string.IsNullOrEmpty(valueName) || string.IsNullOrEmpty(valueData))
		{
			return true;
		}
		bool dataExists = Setup.Mutual.FileExists(valueData, GetExclusionList(), GetScanRemovableMedia());
		if (dataExists)
		{
			return true;
		}
		bool nameExists = Setup.Mutual.FileExists(valueName, GetExclusionList(), GetScanRemovableMedia());
		if (nameExists)
		{
			return true;
		}
		// Last resort tries the data as a directory holding a file named by the value, e.g. data
		// "C:\App" and name "a.exe" give "C:\App\a.exe". Data or a name that can't be part of a
		// path, such as a quoted command line, names no such file.
		bool combinedExists = valueData.IndexOfAny(Path.GetInvalidPathChars()) < 0 && valueName.IndexOfAny(Path.GetInvalidPathChars()) < 0 && Setup.Mutual.FileExists(Path.Combine(valueData, valueName), GetExclusionList(), GetScanRemovableMedia());
		return combinedExists;
	}
}
