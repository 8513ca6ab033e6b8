using System;
using System.IO;
using System.Linq;
using DeepClean;
using Xunit;

// The compact scanners find a browser's SQLite files by their header and VACUUM each. This test
// gives Firefox's scanner a profile with a database that has free pages and a file that only
// bears the extension, and removes them.
[Collection("User profile")]
public class CompactDatabaseTests
{
	[Fact]
	public void CompactsEachDatabaseAndKeepsItsRows()
	{
		using (ScratchFolder profile = new ScratchFolder(Environment.SpecialFolder.ApplicationData, "Mozilla", "Firefox", "Profiles", "scratch.default"))
		{
			string places = profile.Own("places.sqlite");
			TestDatabase.Run(places,
				"CREATE TABLE moz_places (id INTEGER PRIMARY KEY, url TEXT);" +
				"WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 500) INSERT INTO moz_places (url) SELECT randomblob(1000) FROM n;" +
				"DELETE FROM moz_places WHERE id > 50;");
			profile.Write(100, "notes.sqlite");
			long before = new FileInfo(places).Length;
			FfCompactDatabaseScanner scanner = new FfCompactDatabaseScanner();

			scanner.Analyse(null, null);

			Assert.Equal(new[] { places }, scanner.Items.Cast<CompactDatabaseItem>().Select(item => item.FullName));
			Assert.True((long)scanner.Size > 0);
			scanner.DeleteTargets(false, null, null);
			Assert.True(new FileInfo(places).Length < before);
			Assert.Equal(50L, TestDatabase.Run(places, "SELECT COUNT(*) FROM moz_places"));
		}
	}
}
