using System;
using System.Runtime.InteropServices.ComTypes;
using Xunit;

/// <summary>
/// The install date of an uninstall record is a FILETIME in two 32-bit halves. (Its other rules,
/// CompareTo among them, need a record read through the hidden value names, so they are not
/// tested here.)
/// </summary>
public class InstalledProgramTests
{
	// The last FILETIME that DateTime can hold: 9999-12-31 23:59:59.9999999 UTC.
	private const long LastFileTime = 2650467743999999999L;

	[Theory]
	[InlineData(0x180000000L, false)] // the low half has its top bit set: it is joined unsigned
	[InlineData(LastFileTime - 10000000L, false)] // a second inside the range edge
	[InlineData(LastFileTime + 1L, true)] // past the edge: MaxValue, not an exception
	public void FileTimeToDateTimeJoinsTheHalvesAndCapsTheRange(long fileTime, bool pastTheEdge)
	{
		FILETIME time = new FILETIME { dwHighDateTime = (int)(fileTime >> 32), dwLowDateTime = unchecked((int)fileTime) };
		DateTime expected = pastTheEdge ? DateTime.MaxValue : DateTime.FromFileTimeUtc(fileTime);
		Assert.Equal(expected, InstalledProgram.FileTimeToDateTime(time));
	}
}
