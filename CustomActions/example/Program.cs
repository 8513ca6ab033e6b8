using System;
using System.Diagnostics;
using CustomActions;

/// <summary>
/// What the installer does when an uninstall fails: shows Fix100 with its own process id and
/// reads IsUninstall once the dialog is closed.
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main()
    {
        using (Fix100 dialog = new Fix100(Process.GetCurrentProcess().Id))
        {
            dialog.ShowDialog();
            Console.WriteLine("IsUninstall: " + dialog.IsUninstall);
        }
    }
}
