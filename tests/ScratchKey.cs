using System;
using System.Collections.Generic;
using Microsoft.Win32;

/// <summary>
/// A test's key below HKEY_CURRENT_USER, at the place a scanner looks. Dispose removes the first
/// key on the way that the test made, with all below it, or, when the key was there already, puts
/// back the values the test set as they were (a value that was not there is deleted).
/// </summary>
sealed class ScratchKey : IDisposable
{
	private readonly string path;
	private readonly string made;
	private readonly List<Tuple<string, object, RegistryValueKind>> values = new List<Tuple<string, object, RegistryValueKind>>();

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
		{
			object old = key.GetValue(name, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
			values.Add(Tuple.Create(name, old, old == null ? RegistryValueKind.Unknown : key.GetValueKind(name)));
			key.SetValue(name, value);
		}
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
		{
			for (int i = values.Count - 1; i >= 0 && key != null; i--)
			{
				if (values[i].Item2 == null)
					key.DeleteValue(values[i].Item1, false);
				else
					key.SetValue(values[i].Item1, values[i].Item2, values[i].Item3);
			}
		}
	}
}
