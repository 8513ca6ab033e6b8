using System.Diagnostics;
using System.Windows.Forms;
using CustomActions;
using Xunit;

/// <summary>
/// The installer's reading of the uninstall-failure dialog: IsUninstall tells which button closed it.
/// </summary>
public class Fix100Tests
{
	[Theory]
	[InlineData("btnOk", true)]
	[InlineData("btnExit", false)]
	public void IsUninstallTellsWhichButtonClosedTheDialog(string button, bool expected)
	{
		using (Fix100 dialog = new Fix100(Process.GetCurrentProcess().Id))
		{
			dialog.Show();
			((Button)dialog.Controls[button]).PerformClick();

			Assert.False(dialog.Visible);
			Assert.Equal(expected, dialog.IsUninstall);
		}
	}
}
