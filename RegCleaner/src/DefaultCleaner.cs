/// <summary>
/// Gives SizeUnitParser its suffix and unit name, each a fixed resolved string.
/// </summary>
public sealed class DefaultCleaner : SizeUnitParser
{
	protected override string Suffix()
	{
		return StringResolver.ResolveString(-1703032148);
	}

	protected override string UnitName()
	{
		return StringResolver.ResolveString(-1703033444);
	}
}
