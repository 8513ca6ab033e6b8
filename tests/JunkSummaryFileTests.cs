using System.IO;
using Setup;
using Xunit;

/// <summary>
/// The junk cleaner's summary file, written as CleanupPanel.WriteErrorsFile writes it (a format of
/// its own around the separator, count, size text and end separator) into the user's real file
/// (PerUserState puts it back).
/// </summary>
[Collection(PerUserState.Name)]
public class JunkSummaryFileTests
{
	private static void WriteSummary(string format)
	{
		using (TextWriter textWriter = new StreamWriter(Mutual.DeepCleanErrorsPath, false))
		{
			textWriter.Write(format, new object[] { Mutual.ErrorFileSeparator, 12, "3.40 MB", Mutual.ErrorFileEndSeparator });
		}
	}

	[Theory]
	[InlineData("{0}{1}{0}{2}{3}")]
	[InlineData("Found{0}{1} items, {2}{3}\r\n")]
	[InlineData("{0} {1} / {2} {3}")]
	public void CountAndSizeAreReadBack(string format)
	{
		WriteSummary(format);
		Assert.Equal(12, Mutual.DeepCleanerErrorCount);
		Assert.Equal("3.40 MB", Mutual.DeepCleanerSize);
	}

	[Fact]
	public void ClearingLeavesNoErrors()
	{
		WriteSummary("{0}{1}{0}{2}{3}");
		Mutual.ClearAndSaveAsNoRegistryErrors();
		Assert.False(File.Exists(Mutual.DeepCleanErrorsPath));
		Assert.Equal(0, Mutual.DeepCleanerErrorCount);
		Assert.Equal(string.Empty, Mutual.DeepCleanerSize);
	}
}
