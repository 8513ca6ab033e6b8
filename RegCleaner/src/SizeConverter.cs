/// <summary>
/// Turns a counter's size text of one unit into bytes.
/// </summary>
public abstract class SizeConverter
{
	public abstract void ConvertToBytes(PathSizeCounter counter);
}
