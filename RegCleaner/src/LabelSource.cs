/// <summary>
/// One size unit whose suffix and display name come from the encoded string table.
/// </summary>
public sealed class LabelSource : SizeUnitParser
{
    protected override string Suffix()
    {
        string e = StringResolver.ResolveString(-1703032105);
        return e;
    }

    protected override string UnitName()
    {
        string e = StringResolver.ResolveString(-1703032098);
        return e;
    }
}
