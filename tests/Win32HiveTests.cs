using System;
using DeepClean;
using Microsoft.Win32;
using Xunit;

public class Win32HiveTests
{
	[Theory]
	[InlineData("HKLM", RegistryHive.LocalMachine)]
	[InlineData("HKEY_LOCAL_MACHINE", RegistryHive.LocalMachine)]
	[InlineData("HKCU", RegistryHive.CurrentUser)]
	[InlineData("HKEY_CURRENT_USER", RegistryHive.CurrentUser)]
	[InlineData("hkcu", RegistryHive.CurrentUser)]
	[InlineData("HKCR", RegistryHive.ClassesRoot)]
	[InlineData("HKEY_CLASSES_ROOT", RegistryHive.ClassesRoot)]
	[InlineData("HKU", RegistryHive.Users)]
	[InlineData("HKEY_USERS", RegistryHive.Users)]
	[InlineData("HKCC", RegistryHive.CurrentConfig)]
	[InlineData("HKEY_CURRENT_CONFIG", RegistryHive.CurrentConfig)]
	public void ShortStringToHiveMapsShortAndLongNames(string name, RegistryHive hive)
	{
		Assert.Equal(hive, Win32.ShortStringToHive(name));
	}

	[Fact]
	public void ShortStringToHiveRejectsAnUnknownName()
	{
		// An unknown name throws instead of falling back to some hive.
		Assert.Throws<ArgumentOutOfRangeException>(() => Win32.ShortStringToHive("HKXX"));
	}
}
