/// <summary>
/// Runs the size converters over a counter from the largest unit down, so each one hands its
/// result to the next smaller unit.
/// </summary>
public sealed class CompositeVisitor
{
	public void Visit(PathSizeCounter counter)
	{
		foreach (SizeConverter converter in new SizeConverter[] { new LabelSource(), new TextProvider(), new DefaultCleaner() })
		{
			converter.ConvertToBytes(counter);
		}
	}
}
