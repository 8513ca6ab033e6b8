using System;
using System.Data;
using System.IO;
using System.Linq;
using DeepClean;
using Microsoft.Win32;
using SystemCarePro;
using Xunit;

/// <summary>
/// The quick junk scan's file categories: FileCleaner over the temporary folder, and the totals
/// of a scan. The records of cleaned files are the user's own (PerUserState puts them back).
/// </summary>
[Collection(PerUserState.Name)]
public class FileCleanerTests : IDisposable
{
	private readonly string folder = Path.Combine(Path.GetTempPath(), "FileCleanerTests-" + Guid.NewGuid().ToString("N"));

	public FileCleanerTests()
	{
		Directory.CreateDirectory(folder);
	}

	public void Dispose()
	{
		Directory.Delete(folder, true);
	}

	private string MakeFile(string name, int daysOld)
	{
		string path = Path.Combine(folder, name);
		File.WriteAllText(path, name);
		File.SetLastWriteTime(path, DateTime.Now.AddDays(-daysOld));
		return path;
	}

	private static string[] ScanTemp()
	{
		FileCleaner cleaner = new FileCleaner();
		cleaner.ScanFolder(CleanupTarget.TempFiles, false);
		return cleaner.GetFiles().Select(file => file.FullName).ToArray();
	}

	[Fact]
	public void OldTempFilesAreFoundAndCleanedOnesSkippedForFiveDays()
	{
		string old = MakeFile("old.tmp", 20);
		string young = MakeFile("young.tmp", 3);
		string cleaned = MakeFile("cleaned.tmp", 20);

		string[] found = ScanTemp();
		Assert.Contains(old, found);
		Assert.Contains(cleaned, found);
		Assert.DoesNotContain(young, found);

		// The fix rebuilds the cleaner from the result rows of its category and deletes them.
		DataTable rows = new DataTable();
		rows.Columns.Add("DuplicateType");
		rows.Columns.Add("DuplicateFilePath");
		rows.Rows.Add("37", cleaned);
		rows.Rows.Add("40", old);
		new FileCleaner(rows, CleanupTarget.TempFiles).DeleteFiles();
		Assert.False(File.Exists(cleaned));
		Assert.True(File.Exists(old));

		// Made again, it stays out of the scans for five days, as the record says it was cleaned.
		MakeFile("cleaned.tmp", 20);
		found = ScanTemp();
		Assert.DoesNotContain(cleaned, found);
		Assert.Contains(old, found);
	}

	[Fact]
	public void ScanTotalsCountOnlyTheCategoriesThatRan()
	{
		using (ScratchKey key = new ScratchKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\WordWheelQuery"))
		{
			key.Set("0", "first search");
			key.Set("1", "second search");
			WinSearchScanner search = new WinSearchScanner();
			search.Analyse(null, null);

			Assert.Equal(search.Count, SettingsStore.CountScannerResults(null, null, null, null, null, null, search));
			Assert.True(search.Count >= 2);
			Assert.Equal(0, SettingsStore.CountScannerResults(null, null, null, null, null, null, null));
		}
	}
}
