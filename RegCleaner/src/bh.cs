/// <summary>
/// Part of the hidden-string machinery of StringResolver (DB.cs), which is not in the repository;
/// it has the smallest body that compiles.
/// </summary>
internal static class bh
{
	internal static long apb()
	{
		return 0;
	}
}
