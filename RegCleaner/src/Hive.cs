/// <summary>
/// The registry hive of an entry that RegistryCleaner2 deletes.
/// </summary>
public enum Hive
{
	Invalid,
	HKCU,
	HKLM
}
