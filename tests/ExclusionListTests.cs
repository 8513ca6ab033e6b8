using System.IO;
using Setup;
using Xunit;

/// <summary>
/// The exclusion list of the exclusions page (ItemListPanel, AddItemForm) as the registry scan
/// honours it: entries kept by SettingsStore, read by Mutual.IsOnIgnoreList. The list is put back
/// afterwards.
/// </summary>
[Collection(SettingsFile)]
public class ExclusionListTests
{
	/// <summary>
	/// The tests that change the program's per-user settings file run one at a time.
	/// </summary>
	public const string SettingsFile = "settings file";

	[Fact]
	public void AddedEntryIsIgnoredByTheScanUntilRemoved()
	{
		string exclusions = SettingsStore.GetExclusionList();
		string folder = Path.Combine(Path.GetTempPath(), "Keep");
		// As AddItemForm stores an entry: the type and the path.
		string entry = string.Format("{0}#{1}", "Folder", folder);
		string file = Path.Combine(folder, "app.dll");
		try
		{
			SettingsStore.ClearExclusions();
			SettingsStore.AddExclusion("File#/elsewhere");
			Assert.False(Mutual.IsOnIgnoreList(file, SettingsStore.GetExclusionList()));

			SettingsStore.AddExclusion(entry);
			Assert.True(Mutual.IsOnIgnoreList(file, SettingsStore.GetExclusionList()));

			SettingsStore.RemoveExclusion(entry);
			Assert.False(Mutual.IsOnIgnoreList(file, SettingsStore.GetExclusionList()));
		}
		finally
		{
			SettingsStore.SetExclusionList(exclusions);
		}
	}
}
