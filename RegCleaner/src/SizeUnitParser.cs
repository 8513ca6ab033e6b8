/*
 * Turns size text ending in a subclass's suffix into a byte count by parsing the number before the
 * suffix and multiplying by 1024; other text is left unchanged.
 */
using System;

public abstract class SizeUnitParser : SizeConverter
{
    protected abstract string Suffix();

    protected abstract string UnitName();

    public override void ConvertToBytes(PathSizeCounter counter)
    {
        if (counter.GetSizeText().EndsWith(Suffix()))
        {
            double value = double.Parse(counter.GetSizeText().Replace(Suffix(), string.Empty));
            // Example: 1.5 gives 1536; the cast drops any fraction.
            long bytes = (long)(value * 1024d);
            counter.SetSizeText(string.Format(StringResolver.ResolveString(-1703021560), bytes, UnitName()));
            counter.SetSizeBytes(bytes);
        }
    }
}
