using System.Threading;
using System.Windows.Forms;
using DeepClean;
using Xunit;

// The clipboard (under Xvfb, the X display's) is one item while it holds anything; cleaning
// empties it.
public class ClipboardTests
{
	[Fact]
	public void FindsTheTextOnTheClipboardAndEmptiesIt()
	{
		Thread thread = new Thread(() => Clipboard.SetText("copied text"));
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		thread.Join();
		SysClipboardScanner scanner = new SysClipboardScanner();

		scanner.Analyse(null, null);

		Assert.Equal(1, scanner.Count);
		scanner.DeleteTargets(false, null, null);
		Assert.False(ClipboardItem.IsHeld());
	}
}
