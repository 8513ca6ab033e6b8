using System.Globalization;
using Setup;
using Xunit;

/// <summary>
/// The UI language and the start-with-Windows value, kept in the user's real registry
/// (PerUserState puts them back).
/// </summary>
[Collection(PerUserState.Name)]
public class PerUserSettingsTests
{
	[Fact]
	public void SavedLanguageIsTheCultureUntilCleared()
	{
		Mutual.SaveLang("de-DE");
		Assert.Equal("de-DE", new CultureInfo(Mutual.MyCultureInfo()).Name);
		Mutual.SaveLang(string.Empty);
		Assert.Equal(CultureInfo.CurrentUICulture.Name, Mutual.MyCultureInfo());
	}

	[Fact]
	public void StartupValueIsAddedAndRemoved()
	{
		Mutual.EnableDisableOnStartup(true, "/opt/app/RegCleaner.exe");
		Assert.Equal("\"/opt/app/RegCleaner.exe\"", PerUserState.Read(PerUserState.RunKey, LabelSetup.LabelNameNoSpace));
		Mutual.EnableDisableOnStartup(false, "/opt/app/RegCleaner.exe");
		Assert.Null(PerUserState.Read(PerUserState.RunKey, LabelSetup.LabelNameNoSpace));
	}
}
