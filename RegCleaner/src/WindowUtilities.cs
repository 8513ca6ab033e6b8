/*
 * Win32 helpers for moving borderless windows and for closing running programs. DragWindow and
 * SimulateCaptionClick release the mouse capture and then send WM_NCLBUTTONDOWN (0xA1) with
 * HTCAPTION (0x2), so Windows treats the click as a press on the title bar and starts a move.
 * CloseProcessesByName finds processes by name and asks the user through the owner's message
 * dialog. It then asks each process to close, forces it after a delay and reports the outcome as a
 * DialogResult.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public static class WindowUtilities
{
    #region dll stuff

    [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
    static extern IntPtr FindWindowByCaption(string lpClassName, string lpWindowName);

    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    public static extern int SendMessage(IntPtr hWnd, int uMsg, int wParam, int lParam);

    [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
    private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

    [DllImport("User32.dll", EntryPoint = "ReleaseCapture")]
    public static extern bool ReleaseCapture();
    public static void DragWindow(IntPtr handle, int x, int y)
    {
        WindowUtilities.ReleaseCapture();
        // The low word holds x and the high word holds y, since << binds tighter than |. For x=10
        // and y=20 this gives 10 | 1310720 = 1310730.
        WindowUtilities.SendMessage(handle, 0xA1, 0x2, x | y << 16);
    }
    public static void SimulateCaptionClick(IntPtr handle)
    {
        WindowUtilities.ReleaseCapture();
        // The point is sent as 0, because the caption hit code alone starts the move.
        WindowUtilities.SendMessage(handle, 0xA1, 0x2, 0);
    }
    #region HandleInfo
    [StructLayout(LayoutKind.Sequential)]
    private struct HandleInfo
    {
        public uint Flags;
        public int Offset;
        public IntPtr Handle;
    }
    #endregion

    /// <summary>
    /// Returns None when listing fails or a process throws, OK when nothing is running, No when the
    /// user declines, and Yes once every process has been handled.
    /// </summary>
    internal static DialogResult CloseProcessesByName(string processName, string appName, MainForm owner)
    {
        System.Diagnostics.Process[] processList = null;
        try
        {
            processList = System.Diagnostics.Process.GetProcessesByName(processName);

        }
        catch (Exception ex)
        {
            DeepClean.Mlogger.Write(StringResolver.ResolveString(-1703057316) + ex.Message, ex.StackTrace);
            return System.Windows.Forms.DialogResult.None;
        }
        if (processList.Length > 0)
        {
            // The user is asked only when at least one process was found.
            if (ShowOwnerDialog(string.Format(ResourceStrings.LocalizedString287(), appName), owner) != DialogResult.Yes)
            {
                return System.Windows.Forms.DialogResult.No;
            }
        }
        else
        {
            return System.Windows.Forms.DialogResult.OK;
        }
        foreach (System.Diagnostics.Process process in processList)
        {
            try
            {
                if (process.HasExited == false)
                {
                    process.EnableRaisingEvents = true;
                    process.CloseMainWindow();
                    // Each pass waits 100 ms. From pass 31 (about 3 s) Kill is tried on every
                    // pass, and its failures are ignored. Past pass 60 the wait ends, and the next
                    // process is handled even if this one is still running.
                    for (int i = 1; !process.HasExited; i++)
                    {
                        System.Threading.Thread.Sleep(100);
                        if (i > 30)
                        {
                            try
                            {
                                process.Kill();
                            }
                            catch
                            {
                            }
                        }
                        if (i > 60)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // An exception here stops the loop, and the remaining processes are left alone.
                return System.Windows.Forms.DialogResult.None;
            }
        }
        return System.Windows.Forms.DialogResult.Yes;
    }
    #endregion

    /// <summary>
    /// SetMessage runs on the calling thread. ShowDialog is marshalled to the owner's UI thread
    /// with Invoke, which blocks until the dialog closes and returns its result.
    /// </summary>
    public static DialogResult ShowOwnerDialog(string text, MainForm owner)
    {
        owner.MessageDialog.SetMessage(text);
        return (DialogResult)owner.Invoke(new Func<System.Windows.Forms.DialogResult>(() =>
        {
            return owner.MessageDialog.ShowDialog();
        }));
    }

}
