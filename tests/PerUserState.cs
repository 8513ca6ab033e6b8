using System;
using System.IO;
using Microsoft.Win32;
using Setup;
using Xunit;

// The test classes share one home folder and one registry (the per-user places, the browsers'
// profiles, HKCU), so the collections run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The tests of this collection use the user's real per-user places (the records and summary
/// files, the language and start-with-Windows values) and run one at a time. Afterwards this puts
/// back what was there and removes the folder and registry keys that were not there before.
/// </summary>
[CollectionDefinition(Name)]
public sealed class PerUserState : ICollectionFixture<PerUserState>, IDisposable
{
	public const string Name = "per-user state";
	public const string SettingsKey = @"Software\" + LabelSetup.CompanyNameNoSpace + @"\" + LabelSetup.LabelNameNoSpace;
	public const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

	private static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), LabelSetup.LabelNameNoSpace);
	private static readonly string[] Keys = { @"Software\" + LabelSetup.CompanyNameNoSpace, @"Software\Microsoft" };

	// Read before Mutual's paths below make the folder.
	private readonly bool folderExisted = Directory.Exists(Folder);
	private readonly bool[] keysExisted = Array.ConvertAll(Keys, path =>
	{
		using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path))
		{
			return key != null;
		}
	});
	private readonly string[] files = { Mutual.CleanedItemsPath, Mutual.DeepCleanErrorsPath };
	private readonly string[] contents;
	private readonly object language = Read(SettingsKey, "Language");
	private readonly object run = Read(RunKey, LabelSetup.LabelNameNoSpace);

	public PerUserState()
	{
		contents = Array.ConvertAll(files, file => File.Exists(file) ? File.ReadAllText(file) : null);
	}

	public static object Read(string keyPath, string name)
	{
		using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath))
		{
			return key == null ? null : key.GetValue(name);
		}
	}

	private static void Restore(string keyPath, string name, object value)
	{
		using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath))
		{
			if (value == null)
			{
				key.DeleteValue(name, false);
			}
			else
			{
				key.SetValue(name, value);
			}
		}
	}

	public void Dispose()
	{
		for (int i = 0; i < files.Length; i++)
		{
			if (contents[i] == null)
			{
				File.Delete(files[i]);
			}
			else
			{
				File.WriteAllText(files[i], contents[i]);
			}
		}
		Restore(SettingsKey, "Language", language);
		Restore(RunKey, LabelSetup.LabelNameNoSpace, run);
		if (!folderExisted && Directory.Exists(Folder))
		{
			Directory.Delete(Folder, true);
		}
		for (int i = 0; i < Keys.Length; i++)
		{
			if (!keysExisted[i])
			{
				Registry.CurrentUser.DeleteSubKeyTree(Keys[i], false);
			}
		}
	}
}
