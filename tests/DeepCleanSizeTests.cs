using DeepClean;
using Xunit;

public class DeepCleanSizeTests
{
	// The number is formatted as the current culture writes it, so the expected text is built the
	// same way.
	[Theory]
	[InlineData(0L, 1, 0.0, "B")]
	[InlineData(1023L, 1, 1023.0, "B")]
	[InlineData(1024L, 1, 1.0, "KB")]
	[InlineData(1536L, 1, 1.5, "KB")]
	[InlineData(1100L, 2, 1.07, "KB")]
	[InlineData(1100L, 0, 1.0, "KB")]
	[InlineData(1048576L, 1, 1.0, "MB")]
	[InlineData(1610612736L, 1, 1.5, "GB")]
	[InlineData(1099511627776L, 1, 1.0, "TB")]
	[InlineData(1125899906842624L, 1, 1024.0, "TB")]
	public void DynamicGivesTheLargestUnitReached(long bytes, int decimals, double number, string unit)
	{
		Assert.Equal(number + " " + unit, new Size(bytes).Dynamic(decimals));
	}
}
