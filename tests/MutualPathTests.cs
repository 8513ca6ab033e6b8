using System;
using System.IO;
using Setup;
using Xunit;

/// <summary>
/// The path tests the registry scan rests on, against a scratch folder whose name holds a space,
/// as "Program Files" does.
/// </summary>
public class MutualPathTests : IDisposable
{
	/// <summary>
	/// The space in the name checks that an unquoted path holding a space is still taken whole.
	/// </summary>
	private readonly string dir = Path.Combine(Path.GetTempPath(), "setup tests " + Guid.NewGuid().ToString("N"));

	public MutualPathTests()
	{
		Directory.CreateDirectory(dir);
		File.WriteAllText(Path.Combine(dir, "app.exe"), string.Empty);
	}

	public void Dispose()
	{
		Directory.Delete(dir, true);
	}

	private string Fill(string text)
	{
		// Null passes through unchanged.
		return text?.Replace("{dir}", dir);
	}

	[Theory]
	[InlineData("{dir}/app.exe", "", true)]
	[InlineData("{dir}/missing.exe", "", false)]
	[InlineData("{dir}/missing.exe", "File#/elsewhere#File#/elsewhere\r\nFolder#{dir}#Folder#{dir}\r\n", true)]
	[InlineData("\"{dir}/app.exe\" /s", "", true)]
	[InlineData("\"{dir}/missing.exe\" /s", "", false)]
	public void FileExistsHonoursExclusionsAndQuotedCommands(string path, string exclusionList, bool expected)
	{
		Assert.Equal(expected, Mutual.FileExists(Fill(path), Fill(exclusionList), true));
	}

	[Theory]
	[InlineData("{dir}/app.exe /s /q", true, "{dir}/app.exe", "/s /q")]
	[InlineData("{dir}/app.exe", true, "{dir}/app.exe", "")]
	[InlineData("{dir}/missing.exe /s", false, null, null)]
	public void ExtractArgumentsSplitsFileFromArguments(string command, bool expected, string file, string arguments)
	{
		string arg1, arg2;
		Assert.Equal(expected, Mutual.ExtractArguments(Fill(command), out arg1, out arg2, string.Empty, true));
		// The out values are compared only when the split succeeded.
		if (expected)
		{
			Assert.Equal(Fill(file), arg1);
			// The arguments come back without the space that separated them from the file.
			Assert.Equal(arguments, arg2);
		}
	}
}
