using System;
using System.Globalization;
using System.Windows.Forms;
using Setup;

/// <summary>
/// Starts the program in the language the user chose. The scheduled task starts it with
/// /schedule.
/// </summary>
internal static class Program
{
	[STAThread]
	private static void Main(string[] args)
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		ResourceStrings.SetCulture(new CultureInfo(Mutual.MyCultureInfo()));
		Application.Run(new MainForm(Array.IndexOf(args, "/schedule") >= 0));
	}
}
