using System;
using System.IO;
using System.Linq;
using DeepClean;
using Xunit;

// The broken-shortcut scanners read each shortcut's target from its .lnk file (ShortcutFile); this
// test makes a folder of the Start menu with a shortcut to a file that is there and one to a file
// that is not, and removes all it made.
[Collection("User profile")]
public class BrokenShortcutTests
{
	[Fact]
	public void FindsTheShortcutsWhoseTargetIsGoneAndDeletesThem()
	{
		using (ScratchFolder programs = new ScratchFolder(Environment.SpecialFolder.ApplicationData, "Microsoft", "Windows", "Start Menu", "Programs"))
		{
			string working = programs.Own("Tool.lnk");
			ShellLink.Write(working, programs.Write(1, "Tool", "tool.exe"));
			string broken = programs.Own("Gone", "Gone.lnk");
			ShellLink.Write(broken, Path.Combine(programs.FullName, "Gone", "gone.exe"));
			SysStartMenuShortcutsScanner scanner = new SysStartMenuShortcutsScanner();

			scanner.Analyse(null, null);

			Assert.Equal(new[] { broken }, scanner.Items.Cast<FileItem>().Select(item => item.FullName));
			scanner.DeleteTargets(false, null, null);
			Assert.False(File.Exists(broken));
			Assert.True(File.Exists(working));
		}
	}
}
