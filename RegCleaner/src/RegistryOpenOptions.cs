using System;

/// <summary>
/// Extra access bits RegistryNative.OpenKeyHandle adds to the access mask it opens a key with.
/// </summary>
[Flags]
public enum RegistryOpenOptions
{
	None = 0
}
