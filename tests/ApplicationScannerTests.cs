using System;
using System.IO;
using System.Linq;
using DeepClean;
using Xunit;

// Some applications keep what a cleaner removes beside what it must keep: Office's recent-file
// lists hold their own setting, and Flash Player's folder of per-site settings holds its own
// settings file. These tests set both kinds at the places the scanners look, and remove them.
[Collection("User profile")]
public class ApplicationScannerTests
{
	private const string Office = @"Software\Microsoft\Office";

	// The lists are found below every version and program, and below each account of User MRU.
	[Fact]
	public void OfficeDeletesTheEntriesOfItsListsAndKeepsTheirSetting()
	{
		using (ScratchKey word = new ScratchKey(Office + @"\16.0\Word\File MRU"))
		using (ScratchKey excel = new ScratchKey(Office + @"\15.0\Excel\User MRU\ADAL_1\Place MRU"))
		{
			word.Set("Max Display", "25");
			word.Set("Item 1", "[F00000000][T01D0][O00000000]*C:\\report.docx");
			excel.Set("Item 1", "[F00000000][T01D0][O00000000]*C:\\sums\\");
			excel.Set("Item Metadata 1", "<Metadata />");
			AppOfficeScanner scanner = new AppOfficeScanner();

			scanner.Analyse(null, null);

			Assert.Equal(3, scanner.Count);
			scanner.DeleteTargets(false, null, null);
			Assert.Equal(new[] { "Max Display" }, word.ValueNames());
			Assert.Empty(excel.ValueNames());
		}
	}

	[Fact]
	public void FlashDeletesTheSitesDataAndKeepsItsOwnSettings()
	{
		using (ScratchFolder player = new ScratchFolder(Environment.SpecialFolder.ApplicationData, "Macromedia", "Flash Player"))
		{
			string[] sites =
			{
				player.Write(8, "#SharedObjects", "K2X9", "example.com", "game.sol"),
				player.Write(4, "macromedia.com", "support", "flashplayer", "sys", "#example.com", "settings.sol"),
			};
			string own = player.Write(2, "macromedia.com", "support", "flashplayer", "sys", "settings.sol");
			MmediaAdobeFlashScanner scanner = new MmediaAdobeFlashScanner();

			scanner.Analyse(null, null);

			Assert.Equal(sites.OrderBy(p => p), scanner.Items.Cast<FileItem>().Select(item => item.FullName).OrderBy(p => p));
			scanner.DeleteTargets(false, null, null);
			Assert.DoesNotContain(sites, File.Exists);
			Assert.True(File.Exists(own));
		}
	}
}
