using Xunit;

public class ValueListTests
{
	[Fact]
	public void AppendingCopiesAndLeavesTheSourceAlone()
	{
		ValueList one = new ValueList("a");
		// A new list from one and "b"; one must still hold only "a".
		ValueList two = new ValueList(one, "b");

		Assert.Equal(new object[] { "a" }, one.GetValues());
		Assert.Equal(new object[] { "a", "b" }, two.GetValues());
		Assert.Equal("a", two.GetFirst());
		Assert.Equal("b", two.GetLast());
		Assert.True(ValueList.Empty.IsEmpty());
		// GetLast of the empty list gives null, not an exception.
		Assert.Null(ValueList.Empty.GetLast());
	}
}
