using System;
using System.Linq;
using DeepClean;
using Xunit;

// The registry scanners read values below HKEY_CURRENT_USER (under Mono, its own registry in the
// home folder); these tests set the values and remove them.
[Collection("User profile")]
public class RegistryScannerTests
{
	private const string InternetExplorer = @"Software\Microsoft\Internet Explorer";

	[Fact]
	public void FindsTheValuesOfItsKeysAndDeletesThem()
	{
		using (ScratchKey main = new ScratchKey(InternetExplorer + @"\Main"))
		using (ScratchKey typed = new ScratchKey(InternetExplorer + @"\TypedURLs"))
		using (ScratchKey times = new ScratchKey(InternetExplorer + @"\TypedURLsTime"))
		{
			// Start Page lies below the same key but outside the scanned keys, so it must remain
			// after the delete.
			main.Set("Start Page", "http://example.org/");
			typed.Set("url1", "http://example.com/");
			typed.Set("url2", "http://example.net/");
			// TypedURLsTime is scanned as well as TypedURLs.
			times.Set("url1", "0");
			IeRecentlyTypedUrlScanner scanner = new IeRecentlyTypedUrlScanner();

			scanner.Analyse(null, null);

			string[] found = { "TypedURLs\\url1", "TypedURLs\\url2", "TypedURLsTime\\url1" };
			// Ordinal order on both sides, so neither the order of the finds nor culture rules
			// matter.
			Assert.Equal(found.Select(value => @"HKEY_CURRENT_USER\" + InternetExplorer + @"\" + value).OrderBy(d => d, StringComparer.Ordinal),
				scanner.Items.Select(item => item.Description).OrderBy(d => d, StringComparer.Ordinal));
			scanner.DeleteTargets(false, null, null);
			Assert.Empty(typed.ValueNames());
			Assert.Empty(times.ValueNames());
			Assert.Equal(new[] { "Start Page" }, main.ValueNames());
		}
	}

	[Fact]
	public void FindsNothingWhenItsKeyIsMissing()
	{
		// No scratch key here, so this expects the user to have no key of this scanner.
		IeSavedPasswordScanner scanner = new IeSavedPasswordScanner();

		scanner.Analyse(null, null);

		Assert.Equal(0, scanner.Count);
		Assert.Equal(0L, (long)scanner.Size);
	}
}
