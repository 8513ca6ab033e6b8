using System;
using System.Collections.Generic;
using System.Linq;
using RegCleaner;
using SystemCarePro;
using Xunit;

/// <summary>
/// The duplicates page over a search's table: each group's files, and the checked ones handed to
/// the delete.
/// </summary>
public class DuplicatesPageTests
{
	[Fact]
	public void GroupsListTheirFilesAndTheCheckedOnesGoToTheDelete()
	{
		DsDuplicates data = new DsDuplicates();
		DateTime when = new DateTime(2022, 3, 4);
		data.ParentFiles.Rows.Add(1u, 0, "a.txt", 6L, DateTime.MinValue, DateTime.MinValue, false, false);
		data.ParentFiles.Rows.Add(2u, 1u, "/x/a.txt", 6L, when, when, false, false);
		data.ParentFiles.Rows.Add(3u, 1u, "/y/a.txt", 6L, when, when, true, false);
		data.ParentFiles.Rows.Add(9u, 0, "b.bin", 40L, DateTime.MinValue, DateTime.MinValue, false, false);
		data.ParentFiles.Rows.Add(10u, 9u, "/x/b.bin", 40L, when, when, false, false);
		data.ParentFiles.Rows.Add(11u, 9u, "/y/b.bin", 40L, when, when, true, false);
		data.ParentFiles.Rows.Add(12u, 9u, "/z/b.bin", 40L, when, when, true, false);

		// Headers (ParentId 0) become the keys, and each lists its group's files in table order.
		Dictionary<uint, List<DuplicateFileRecord>> groups = Duplicates.ReadGroups(data);

		Assert.Equal(new uint[] { 1, 9 }, groups.Keys.OrderBy(key => key));
		Assert.Equal(new[] { "/x/a.txt", "/y/a.txt" }, groups[1].Select(file => file.FilePath));
		Assert.Equal(new[] { "/x/b.bin", "/y/b.bin", "/z/b.bin" }, groups[9].Select(file => file.FilePath));
		// IsDuplicate alone picks nothing; only IsFileChecked sends a file to the delete.
		Assert.Empty(Duplicates.CollectCheckedFiles(groups));

		groups[1][1].IsFileChecked = true;
		// The second file of group 1 and the third of group 9.
		groups[9][2].IsFileChecked = true;

		// Each checked path maps to its size, 6 and 40 bytes.
		Assert.Equal(new Dictionary<string, long> { { "/y/a.txt", 6L }, { "/z/b.bin", 40L } }, Duplicates.CollectCheckedFiles(groups));
	}
}
