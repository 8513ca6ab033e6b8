using System;
using System.IO;
using RegCleaner;
using Xunit;

/// <summary>
/// How the startup manager reads a command: a Run value or a task's program split into its
/// program and arguments, a startup folder's file taken whole, Disable's prefix undone.
/// </summary>
public class StartupEntreeTests : IDisposable
{
	private readonly string dir = Path.Combine(Path.GetTempPath(), "startup tests " + Guid.NewGuid().ToString("N"));

	public StartupEntreeTests()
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
		return text.Replace("{dir}", dir);
	}

	[Theory]
	[InlineData(EntryKind.Registry, "\"{dir}/app.exe\" /min", "{dir}/app.exe", "/min", true, true)]
	[InlineData(EntryKind.Registry, "{dir}/app.exe", "{dir}/app.exe", "", true, true)]
	[InlineData(EntryKind.Registry, "off_\"{dir}/app.exe\" /min", "{dir}/app.exe", "/min", false, true)] // a disabled value is still listed
	[InlineData(EntryKind.Registry, "\"{dir}/missing.exe\" /min", "{dir}/missing.exe", "/min", true, false)] // no icon: left out of the list
	[InlineData(EntryKind.StartupFolder, "{dir}/app.exe", "{dir}/app.exe", "", true, true)]
	public void CompleteCommandSplitsTheCommand(EntryKind kind, string command, string file, string arguments, bool enabled, bool hasIcon)
	{
		StartupEntree entry = new StartupEntree(kind);

		entry.CompleteCommand(Fill(command));

		Assert.Equal(Fill(command), entry.Command);
		Assert.Equal(Fill(file), entry.FilePath);
		Assert.Equal(arguments, entry.Arguments);
		Assert.Equal(enabled, entry.Enabled);
		Assert.Equal(hasIcon, entry.FileIcon != null);
	}

	[Theory]
	[InlineData("\"C:\\Program Files\\App\\app.exe\" /min")]
	[InlineData("off_app.exe")]
	public void RemoveLeadingColonUndoesDisablesPrefix(string command)
	{
		// Disable writes "off_" + Command; Enable writes RemoveDisabledPrefix of that back.
		Assert.Equal(command, StartupEntree.RemoveDisabledPrefix("off_" + command));
	}

	[Fact]
	public void RemoveLeadingColonLeavesACommandWithoutThePrefix()
	{
		Assert.Equal("app.exe /min", StartupEntree.RemoveDisabledPrefix("app.exe /min"));
	}
}
