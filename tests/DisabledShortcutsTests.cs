using System;
using System.IO;
using System.Linq;
using RegCleaner;
using Setup;
using Xunit;

/// <summary>
/// A startup folder's shortcut set aside and put back by the startup manager's store. The store
/// keeps its list and the set-aside files in the program's documents folder; this puts back the
/// list that was there and removes what the test made.
/// </summary>
[Collection("User profile")]
public class DisabledShortcutsTests : IDisposable
{
	private static readonly string Documents = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), LabelSetup.LabelNameNoSpace);

	// Read before the store makes the folder.
	private readonly bool documentsExisted = Directory.Exists(Documents);
	// Where Startup.DisabledShortcuts keeps its list.
	private readonly string listFile = Mutual.DocumentsFolder + @"\disabled_shortcuts.rclbak";
	private readonly byte[] list;
	private readonly string dir = Path.Combine(Path.GetTempPath(), "startup folder " + Guid.NewGuid().ToString("N"));

	public DisabledShortcutsTests()
	{
		list = File.Exists(listFile) ? File.ReadAllBytes(listFile) : null;
		Directory.CreateDirectory(dir);
	}

	public void Dispose()
	{
		foreach (Startup.DisabledShortcuts.Entry entry in Startup.DisabledShortcuts.Load().Items.Where(item => item.OriginalPath.StartsWith(dir)))
		{
			File.Delete(entry.StoredPath);
		}
		if (list == null)
		{
			File.Delete(listFile);
		}
		else
		{
			File.WriteAllBytes(listFile, list);
		}
		if (!documentsExisted)
		{
			Directory.Delete(Documents, true);
		}
		Directory.Delete(dir, true);
	}

	[Fact]
	public void AShortcutIsSetAsideAndPutBackThroughTheSavedList()
	{
		string shortcut = Path.Combine(dir, "App.lnk");
		File.WriteAllText(shortcut, "shortcut");

		Startup.DisabledShortcuts.Load().MoveToDisabled(shortcut, "Startup");

		Assert.False(File.Exists(shortcut));
		Startup.DisabledShortcuts reloaded = Startup.DisabledShortcuts.Load();
		Startup.DisabledShortcuts.Entry entry = reloaded.Items.Single(item => item.OriginalPath == shortcut);
		Assert.Equal("Startup", entry.Location);
		Assert.True(File.Exists(entry.StoredPath));

		reloaded.RestoreShortcut(shortcut);

		Assert.Equal("shortcut", File.ReadAllText(shortcut));
		Assert.False(File.Exists(entry.StoredPath));
		Assert.False(Startup.DisabledShortcuts.Load().IsDisabled(shortcut));

		// A shortcut that can't be moved is not listed as set aside.
		string missing = Path.Combine(dir, "Gone.lnk");
		Startup.DisabledShortcuts store = Startup.DisabledShortcuts.Load();
		Assert.ThrowsAny<IOException>(() => store.MoveToDisabled(missing, "Startup"));
		Assert.False(store.IsDisabled(missing));
	}
}
