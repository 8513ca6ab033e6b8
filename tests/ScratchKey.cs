using System;
using System.Collections.Generic;
using Microsoft.Win32;

/// <summary>
/// A test's key below HKEY_CURRENT_USER, at the place a scanner looks. Dispose removes the first
/// key on the way that the test made, with all below it, or, when the key was there already, only
/// the values the test set.
/// </summary>
sealed class ScratchKey : IDisposable
{
	private readonly string path;
	private readonly string made;
	private readonly List<string> values = new List<string>();

	public ScratchKey(string path)
	{
		this.path = path;
		string[] segments = path.Split('\\');
		for (int i = 1; i <= segments.Length && made == null; i++)
		{
			string upTo = string.Join("\\", segments, 0, i);
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(upTo))
				if (key == null)
					made = upTo;
		}
		Registry.CurrentUser.CreateSubKey(path).Dispose();
	}

	public void Set(string name, string value)
	{
		using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path, true))
			key.SetValue(name, value);
		values.Add(name);
	}

	public string[] ValueNames()
	{
		using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path))
			return key.GetValueNames();
	}

	public void Dispose()
	{
		if (made != null)
		{
			Registry.CurrentUser.DeleteSubKeyTree(made, false);
			return;
		}
		using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path, true))
			foreach (string name in values)
				key?.DeleteValue(name, false);
	}
}
