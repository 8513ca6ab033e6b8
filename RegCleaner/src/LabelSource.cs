/// <summary>
/// Gives SizeUnitParser its suffix and unit name, each resolved from a fixed numeric key.
/// </summary>
public sealed class LabelSource : SizeUnitParser
{
    protected override string Suffix()
    {
        return StringResolver.ResolveString(-1703032105);
    }

    protected override string UnitName()
    {
        return StringResolver.ResolveString(-1703032098);
    }
}
