using System;
using System.IO;
using DeepClean;
using Xunit;

// The scanners of data that a browser keeps beside other data in one SQLite file delete only the
// rows of that data. These tests build a Firefox profile with a places.sqlite of the tables they
// read (the columns the scanners use) and remove it.
[Collection("User profile")]
public class DatabaseRowsTests
{
	private const string Places =
		"CREATE TABLE moz_places (id INTEGER PRIMARY KEY, url TEXT, origin_id INTEGER);" +
		"CREATE TABLE moz_historyvisits (id INTEGER PRIMARY KEY, place_id INTEGER, visit_type INTEGER);" +
		"CREATE TABLE moz_bookmarks (id INTEGER PRIMARY KEY, fk INTEGER);";

	private static ScratchFolder FirefoxProfile()
	{
		return new ScratchFolder(Environment.SpecialFolder.ApplicationData, "Mozilla", "Firefox", "Profiles", "scratch.default");
	}

	// A download is a visit of type 7, and its file is named in annotations under "downloads/".
	[Fact]
	public void DeletesTheRowsThatTheConditionPicks()
	{
		using (ScratchFolder profile = FirefoxProfile())
		{
			string places = profile.Own("places.sqlite");
			TestDatabase.Run(places, Places +
				"CREATE TABLE moz_anno_attributes (id INTEGER PRIMARY KEY, name TEXT);" +
				"CREATE TABLE moz_annos (id INTEGER PRIMARY KEY, place_id INTEGER, anno_attribute_id INTEGER);" +
				"INSERT INTO moz_historyvisits (place_id, visit_type) VALUES (1, 7), (2, 7), (3, 1);" +
				"INSERT INTO moz_anno_attributes VALUES (1, 'downloads/destinationFileURI'), (2, 'bookmarkProperties/description');" +
				"INSERT INTO moz_annos (place_id, anno_attribute_id) VALUES (1, 1), (2, 1), (3, 2);");
			string oldDownloads = profile.Write(4, "downloads.sqlite");
			FfDownloadHistoryScanner scanner = new FfDownloadHistoryScanner();

			scanner.Analyse(null, null);

			Assert.Equal(3, scanner.Count);
			scanner.DeleteTargets(false, null, null);
			Assert.Equal(1L, TestDatabase.Run(places, "SELECT COUNT(*) FROM moz_historyvisits WHERE visit_type = 1"));
			Assert.Equal(1L, TestDatabase.Run(places, "SELECT COUNT(*) FROM moz_historyvisits"));
			Assert.Equal(2L, TestDatabase.Run(places, "SELECT anno_attribute_id FROM moz_annos"));
			Assert.Equal(1L, TestDatabase.Run(places, "SELECT COUNT(*) FROM moz_annos"));
			Assert.False(File.Exists(oldDownloads));
		}
	}

	// A bookmark folder points to no page (fk NULL); the history scanner must still delete the
	// pages that no bookmark points to, and keep the bookmarked one.
	[Fact]
	public void KeepsTheBookmarkedPages()
	{
		using (ScratchFolder profile = FirefoxProfile())
		{
			string places = profile.Own("places.sqlite");
			TestDatabase.Run(places, Places +
				"INSERT INTO moz_places (id, url) VALUES (1, 'http://example.com/'), (2, 'http://example.net/');" +
				"INSERT INTO moz_historyvisits (place_id, visit_type) VALUES (1, 1), (2, 1);" +
				"INSERT INTO moz_bookmarks (fk) VALUES (NULL), (2);");
			FfInternetHistoryScanner scanner = new FfInternetHistoryScanner();

			scanner.Analyse(null, null);
			scanner.DeleteTargets(false, null, null);

			Assert.Equal("http://example.net/", TestDatabase.Run(places, "SELECT group_concat(url) FROM moz_places"));
			Assert.Equal(0L, TestDatabase.Run(places, "SELECT COUNT(*) FROM moz_historyvisits"));
			Assert.Equal(2L, TestDatabase.Run(places, "SELECT COUNT(*) FROM moz_bookmarks"));
		}
	}

	// No download visits, and no annotation tables (as in a new profile): nothing to find.
	[Fact]
	public void FindsNothingWithoutSuchRowsOrTables()
	{
		using (ScratchFolder profile = FirefoxProfile())
		{
			string places = profile.Own("places.sqlite");
			TestDatabase.Run(places, Places + "INSERT INTO moz_historyvisits (place_id, visit_type) VALUES (1, 1);");
			FfDownloadHistoryScanner scanner = new FfDownloadHistoryScanner();

			scanner.Analyse(null, null);

			Assert.Equal(0, scanner.Count);
			Assert.Equal(0L, (long)scanner.Size);
		}
	}
}
