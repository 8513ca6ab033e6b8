using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DeepClean;
using Xunit;

// The file scanners search their folders in the user's profile through FileScanner.SearchFiles;
// these tests give them files at those places (Chrome's Default profile, Internet Explorer's
// INetCache) and remove all they made.
[Collection("User profile")]
public class FileScannerTests
{
	private static ScratchFolder ChromeProfile()
	{
		return new ScratchFolder(Environment.SpecialFolder.LocalApplicationData, "Google", "Chrome", "User Data", "Default");
	}

	[Fact]
	public void FindsTheFilesBelowItsFoldersAndDeletesThem()
	{
		using (ScratchFolder profile = ChromeProfile())
		{
			string[] cache =
			{
				profile.Write(100, "Cache", "Cache_Data", "data_0"),
				profile.Write(10, "Cache", "index"),
				profile.Write(5, "Code Cache", "js", "f1"),
			};
			// A profile file outside Cache and Code Cache, which the scan must neither list nor
			// delete.
			string outside = profile.Write(7, "Bookmarks");
			ChInternetCacheScanner scanner = new ChInternetCacheScanner();

			// With no worker there is nothing that can cancel the analysis.
			scanner.Analyse(null, null);

			Assert.Equal(cache.OrderBy(p => p), scanner.Items.Cast<FileItem>().Select(item => item.FullName).OrderBy(p => p));
			// 100 + 10 + 5 bytes of the three cache files; the 7 bytes of Bookmarks are not
			// counted.
			Assert.Equal(115L, (long)scanner.Size);
			scanner.DeleteTargets(false, null, null);
			Assert.DoesNotContain(cache, File.Exists);
			Assert.True(File.Exists(outside));
		}
	}

	// Internet Explorer's cache folders keep their desktop.ini, which makes them special folders.
	[Fact]
	public void PassesOverTheFilesItKeeps()
	{
		using (ScratchFolder cache = new ScratchFolder(Environment.SpecialFolder.LocalApplicationData, "Microsoft", "Windows", "INetCache"))
		{
			string page = cache.Write(3, "IE", "X1Y2Z3", "page.htm");
			// desktop.ini both at the top and in a subfolder; neither may be listed.
			cache.Write(1, "desktop.ini");
			cache.Write(1, "IE", "desktop.ini");
			IeTmpInternetFileScanner scanner = new IeTmpInternetFileScanner();

			scanner.Analyse(null, null);

			Assert.Equal(new[] { page }, scanner.Items.Cast<FileItem>().Select(item => item.FullName));
		}
	}

	[Fact]
	public void FindsNothingWhereTheBrowserKeepsNothing()
	{
		// No scratch folder here, so this expects the profile to hold no Chrome cookie file.
		ChCookieScanner scanner = new ChCookieScanner();

		scanner.Analyse(null, null);

		Assert.Equal(0, scanner.Count);
		Assert.Equal(0L, (long)scanner.Size);
	}

	[Fact]
	public void CancellingTheWorkerStopsTheAnalysis()
	{
		using (ScratchFolder profile = ChromeProfile())
		{
			for (int i = 0; i < 3; i++)
				profile.Write(1, "Cache", "f" + i);
			BackgroundWorker worker = new BackgroundWorker { WorkerSupportsCancellation = true };
			ChInternetCacheScanner scanner = new ChInternetCacheScanner();
			// Cancelling at the first find; a count of 1 out of 3 files shows the scan stops right
			// after that find, not at the end of the folder.
			scanner.Found += (sender, e) => worker.CancelAsync();

			scanner.Analyse(worker, null);

			Assert.Equal(1, scanner.Count);
		}
	}
}
