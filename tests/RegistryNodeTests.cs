using System.Windows.Forms;
using Xunit;

/// <summary>
/// The check boxes of the scan results: a category's state spreads to its findings, and the
/// findings' states decide the category's.
/// </summary>
public class RegistryNodeTests
{
	private readonly RegistryNode category = new RegistryNode();
	private readonly RegistryNode first = new RegistryNode("Missing file", "HKEY_CURRENT_USER", @"Software\A", string.Empty);
	private readonly RegistryNode second = new RegistryNode("Missing file", "HKEY_CURRENT_USER", @"Software\B", string.Empty);

	public RegistryNodeTests()
	{
		category.SetAlias("Missing file");
		category.Add(first);
		category.Add(second);
	}

	[Fact]
	public void CategoryStateSpreadsToEveryFinding()
	{
		category.SetCheckState(CheckState.Unchecked);

		Assert.Equal(CheckState.Unchecked, first.GetCheckState());
		Assert.Equal(CheckState.Unchecked, second.GetCheckState());
	}

	[Fact]
	public void FindingsDecideTheCategoryState()
	{
		first.SetCheckState(CheckState.Unchecked);
		Assert.Equal(CheckState.Indeterminate, category.GetCheckState());

		second.SetCheckState(CheckState.Unchecked);
		Assert.Equal(CheckState.Unchecked, category.GetCheckState());

		// An indeterminate category leaves its findings as they are.
		first.SetCheckState(CheckState.Checked);
		category.SetCheckState(CheckState.Indeterminate);
		Assert.Equal(CheckState.Checked, first.GetCheckState());
		Assert.Equal(CheckState.Unchecked, second.GetCheckState());
	}
}
