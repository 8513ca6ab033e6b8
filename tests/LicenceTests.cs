using Setup;
using Xunit;

/// <summary>
/// The key's form, and registration through the back office, which refuses every key.
/// </summary>
[Collection(PerUserState.Name)]
public class LicenceTests
{
	[Theory]
	[InlineData("AB1CD-23EFG-4H5IJ-K6L7M", true)]
	[InlineData("AB1CD-23EFG-4H5IJ", false)]
	[InlineData("AB1CD-23EFG-4H5IJ-K6L7", false)]
	[InlineData("AB1CD_23EFG_4H5IJ_K6L7M", false)]
	public void CheckKeyWantsFourGroupsOfFive(string key, bool expected)
	{
		Assert.Equal(expected, Mutual.CheckKey(key));
	}

	[Fact]
	public void RegistrationIsRefusedAndNothingIsKept()
	{
		string before = Mutual.RegisteredKey;
		Assert.False(Mutual.SaveRegistrationLocalAndRemote("AB1CD-23EFG-4H5IJ-K6L7M"));
		Assert.Equal(before, Mutual.RegisteredKey);
	}
}
