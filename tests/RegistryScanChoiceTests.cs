using System;
using Xunit;

/// <summary>
/// The registry scan of the main window as the cleaning options' three registry boxes choose its
/// scanners. The settings are put back afterwards.
/// </summary>
[Collection(ExclusionListTests.SettingsFile)]
public class RegistryScanChoiceTests
{
	[Fact]
	public void ClearedRegistryBoxesLeaveEveryScannerOut()
	{
		// As the options page's save stores the three boxes cleared.
		Action<bool>[] setters = { SettingsStore.SetSystemHelp, SettingsStore.SetSystemFonts, SettingsStore.SetVirtualDevices, SettingsStore.SetSharedLibraries, SettingsStore.SetControlScan, SettingsStore.SetSystemSoft, SettingsStore.SetUserScan, SettingsStore.SetInstallationStrings, SettingsStore.SetHistoryStart };
		Func<bool>[] getters = { SettingsStore.GetSystemHelp, SettingsStore.GetSystemFonts, SettingsStore.GetVirtualDevices, SettingsStore.GetSharedLibraries, SettingsStore.GetControlScan, SettingsStore.GetSystemSoft, SettingsStore.GetUserScan, SettingsStore.GetInstallationStrings, SettingsStore.GetHistoryStart };
		bool[] saved = Array.ConvertAll(getters, get => get());
		try
		{
			Array.ForEach(setters, set => set(false));
			TreeModel tree = new TreeModel();
			using (MainForm form = new MainForm(false))
			{
				// A scanner that ran would have stopped at its first hidden key path here, or
				// filed its findings in the tree.
				form.ScanRegistry(tree);
			}
			Assert.Empty(tree.Entities());
		}
		finally
		{
			for (int i = 0; i < setters.Length; i++)
			{
				setters[i](saved[i]);
			}
		}
	}
}
