using System;
using System.IO;
using System.Linq;
using DeepClean;
using Microsoft.Win32;
using Xunit;

// The scanner reads the user's Path below HKEY_CURRENT_USER\Environment (under Mono, its own
// registry in the home folder); this test sets it and puts back what was there.
[Collection("User profile")]
public class EnvironmentPathTests
{
	[Fact]
	public void TakesTheMissingFolderOutOfThePath()
	{
		string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
		string documents = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
		string missing = Path.Combine(home, "no such folder " + Guid.NewGuid());
		using (ScratchKey environment = new ScratchKey("Environment"))
		{
			environment.Set("Path", home + ";" + missing + ";" + documents);
			AdvancedEnvironmentPathScanner scanner = new AdvancedEnvironmentPathScanner();

			scanner.Analyse(null, null);

			Assert.Equal(new[] { @"HKEY_CURRENT_USER\Environment\Path: " + missing },
				scanner.Items.Select(item => item.Description).Where(description => description.StartsWith("HKEY_CURRENT_USER")));
			scanner.DeleteTargets(false, null, null);
			Assert.Equal(home + ";" + documents, PerUserState.Read("Environment", "Path"));
		}
	}
}
