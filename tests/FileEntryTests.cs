using System;
using System.IO;
using Xunit;

public class FileEntryTests : IDisposable
{
	/// <summary>
	/// A random name below the temp folder, so parallel runs and earlier leftovers never share
	/// files.
	/// </summary>
	private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

	public FileEntryTests()
	{
		Directory.CreateDirectory(folder);
	}

	public void Dispose()
	{
		// Recursive, because each test leaves its two files in the folder.
		Directory.Delete(folder, true);
	}

	private FileEntry Make(string name, string content)
	{
		string path = Path.Combine(folder, name);
		File.WriteAllText(path, content);
		return new FileEntry(path);
	}

	// The duplicate search counts a pair only when both HasSameLength (same size) and HasSameContent (same content) hold.
	[Theory]
	[InlineData("abcdef", "abcdef", true, true)]
	[InlineData("abcdef", "abcdeg", true, false)]
	[InlineData("abcdef", "abcde", false, false)]
	public void TellsSameSizeAndSameContent(string first, string second, bool sameSize, bool sameContent)
	{
		FileEntry a = Make("a.txt", first);
		FileEntry b = Make("b.txt", second);

		Assert.Equal(sameSize, a.HasSameLength(b));
		Assert.Equal(sameContent, a.HasSameContent(b));
	}
}
