using System;
using System.Collections.Generic;
using System.IO;
using Setup;
using Xunit;

/// <summary>
/// The record of cleaned items, in the user's real records file (PerUserState puts it back).
/// </summary>
[Collection(PerUserState.Name)]
public class CleanedItemRecordTests
{
	/// <summary>
	/// A fresh name for each test, so no record already in the user's file can match it.
	/// </summary>
	private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".tmp");

	[Fact]
	public void RecordedItemsAreReadBackByKind()
	{
		Mutual.OnoStoJePocisceno(Mutual.TipOcisceneStavke.Datoteka, path);
		// The enum's default kind records a registry value by hive, key and value name.
		Mutual.OnoStoJePocisceno(default(Mutual.TipOcisceneStavke), "HKEY_CURRENT_USER", @"Software\Scratch", "Value");

		List<ZapisOciscenihStavki> files = Mutual.UbaciZapisOciscenihStavaka(Mutual.TipOcisceneStavke.Datoteka);
		List<ZapisOciscenihStavki> registry = Mutual.UbaciZapisOciscenihStavaka(default(Mutual.TipOcisceneStavke));
		// The path is looked up in upper case, and a file path still matches whatever its case.
		Assert.True(Mutual.IsFixedFiveDaysAgo(Mutual.TipOcisceneStavke.Datoteka, path.ToUpperInvariant(), null, null, files));
		// The same path under another kind is not a match.
		Assert.False(Mutual.IsFixedFiveDaysAgo(Mutual.TipOcisceneStavke.Kosnica, path, null, null, Mutual.UbaciZapisOciscenihStavaka(Mutual.TipOcisceneStavke.Kosnica)));
		Assert.True(Mutual.IsFixedFiveDaysAgo(default(Mutual.TipOcisceneStavke), "HKEY_CURRENT_USER", @"Software\Scratch", "Value", registry));
		// A different value name under the same key is not a match.
		Assert.False(Mutual.IsFixedFiveDaysAgo(default(Mutual.TipOcisceneStavke), "HKEY_CURRENT_USER", @"Software\Scratch", "Other", registry));
	}

	[Theory]
	[InlineData(-5 * 24 * 60 + 1, true)]
	[InlineData(-5 * 24 * 60 - 1, false)]
	public void AnItemCountsAsCleanedForFiveDays(int minutesAgo, bool expected)
	{
		var records = new List<ZapisOciscenihStavki>
		{
			new ZapisOciscenihStavki(Mutual.TipOcisceneStavke.Kosnica, path, null, null, DateTime.Now.AddMinutes(minutesAgo))
		};
		Assert.Equal(expected, Mutual.IsFixedFiveDaysAgo(Mutual.TipOcisceneStavke.Kosnica, path, null, null, records));
	}
}
