using System;
using RegCleaner;
using Xunit;

/// <summary>
/// The duplicate search's table, filled by position as DuplicateScanForm fills it.
/// </summary>
public class DsDuplicatesTests
{
	[Fact]
	public void RowsAddedByPositionReadBackAsParentFilesRows()
	{
		DsDuplicates data = new DsDuplicates();
		DateTime created = new DateTime(2020, 1, 2, 3, 4, 5);
		DateTime modified = new DateTime(2021, 6, 7, 8, 9, 10);
		uint id = 7;
		uint parentId = id;
		// A group's header (ParentId given as the int 0), its source and first copy, then a later
		// copy whose dates come as short-date strings.
		data.ParentFiles.Rows.Add(id, 0, "a.txt", 6L, DateTime.MinValue, DateTime.MinValue, false, false);
		data.ParentFiles.Rows.Add(++id, parentId, "/x/a.txt", 6L, created, modified, false, false);
		data.ParentFiles.Rows.Add(++id, parentId, "/y/a.txt", 6L, created, modified, true, false);
		data.ParentFiles.Rows.Add(++id, parentId, "/z/a.txt", 6L, created.ToShortDateString(), modified.ToShortDateString(), true, false);

		Assert.Equal(4, data.ParentFiles.Rows.Count);
		DsDuplicates.ParentFilesRow header = data.ParentFiles.Rows[0] as DsDuplicates.ParentFilesRow;
		Assert.Equal(7u, header.Id);
		Assert.Equal(0u, header.ParentId);
		Assert.Equal("a.txt", header.Path);
		Assert.Equal(6L, header.SizeL);
		DsDuplicates.ParentFilesRow source = data.ParentFiles.Rows[1] as DsDuplicates.ParentFilesRow;
		Assert.Equal(new object[] { 8u, 7u, "/x/a.txt", 6L, created, modified, false, false },
			new object[] { source.Id, source.ParentId, source.Path, source.SizeL, source.DateCreated, source.DateModified, source.IsDuplicate, source.IsFileChecked });
		DsDuplicates.ParentFilesRow later = data.ParentFiles.Rows[3] as DsDuplicates.ParentFilesRow;
		Assert.Equal(created.Date, later.DateCreated);
		Assert.Equal(modified.Date, later.DateModified);
		Assert.True(later.IsDuplicate);
	}
}
