using System;
using System.Windows.Forms;

/// <summary>
/// Starts the program.
/// </summary>
internal static class Program
{
	[STAThread]
	private static void Main(string[] args)
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
	}
}
