using System;
using RegCleaner.Properties;
using Xunit;

/// <summary>
/// SettingsStore over the program's per-user settings file; each test puts back what it changed.
/// </summary>
[Collection(ExclusionListTests.SettingsFile)]
public class SettingsStoreTests
{
	[Fact]
	public void ValuesSurviveReloadingTheStore()
	{
		bool playSound = SettingsStore.GetPlaySound();
		DateTime lastScan = SettingsStore.GetLastScan();
		string exclusions = SettingsStore.GetExclusionList();
		try
		{
			DateTime when = new DateTime(2026, 5, 4, 3, 2, 1);
			SettingsStore.SetPlaySound(!playSound);
			SettingsStore.SetLastScan(when);
			SettingsStore.SetExclusionList("C:\\Keep\r\n");
			// Reload drops the values held in memory and reads the saved file, so the checks see
			// what was saved.
			Settings.Default.Reload();

			Assert.Equal(!playSound, SettingsStore.GetPlaySound());
			Assert.Equal(when, SettingsStore.GetLastScan());
			Assert.Equal("C:\\Keep\r\n", SettingsStore.GetExclusionList());
		}
		finally
		{
			SettingsStore.SetPlaySound(playSound);
			SettingsStore.SetLastScan(lastScan);
			SettingsStore.SetExclusionList(exclusions);
		}
	}

	[Fact]
	public void ExclusionsAreAddedRemovedAndCleared()
	{
		string exclusions = SettingsStore.GetExclusionList();
		try
		{
			SettingsStore.ClearExclusions();
			SettingsStore.AddExclusion("C:\\A");
			SettingsStore.AddExclusion("C:\\B");
			SettingsStore.AddExclusion("C:\\A");
			// Duplicates are kept, and every entry, the last included, ends with the separator.
			Assert.Equal(string.Join(SettingsStore.ExclusionSeparator(), "C:\\A", "C:\\B", "C:\\A", ""), SettingsStore.GetExclusionList());

			// Removing takes out every copy and leaves the others.
			SettingsStore.RemoveExclusion("C:\\A");
			Assert.Equal("C:\\B" + SettingsStore.ExclusionSeparator(), SettingsStore.GetExclusionList());

			SettingsStore.ClearExclusions();
			// After clearing, the list is the empty string with no separator.
			Assert.Equal(string.Empty, SettingsStore.GetExclusionList());
		}
		finally
		{
			SettingsStore.SetExclusionList(exclusions);
		}
	}
}
