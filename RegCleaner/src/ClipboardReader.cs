/*
 * Reads Unicode text from the clipboard through Win32 calls imported from User32 and Kernel32.
 * ReadClipboardText checks for the format, opens the clipboard and gets the data handle. It locks
 * the handle to get a pointer, copies the text into a managed string, then unlocks the handle and
 * closes the clipboard. A missing format, a failed open, a zero handle or a failed lock each give
 * null.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;


public static class ClipboardReader
{
    #region Imports

    [DllImport("User32", EntryPoint = "GetClipboardData")]
    private static extern IntPtr User32_GetClipboardData(uint uiFormat);

    [DllImport("User32", EntryPoint = "IsClipboardFormatAvailable")]
    private static extern bool User32_IsClipboardFormatAvailable(uint uiFormat);

    [DllImport("User32", EntryPoint = "OpenClipboard", SetLastError = true)]
    private static extern bool User32_OpenClipboard(IntPtr hWnd);

    [DllImport("User32", EntryPoint = "CloseClipboard", SetLastError = true)]
    private static extern bool User32_CloseClipboard();

    [DllImport("Kernel32", EntryPoint = "GlobalLock")]
    private static extern IntPtr Kernel32_GlobalLock(IntPtr hMem);
    
    [DllImport("Kernel32", EntryPoint = "GlobalUnlock")]
    private static extern bool Kernel32_GlobalUnlock(IntPtr hMem);

    #endregion

    #region Methods

    /// <summary>Reads Unicode text (CF_UNICODETEXT) from the clipboard.</summary>
    /// <returns>The clipboard text, or null if no Unicode text is available.</returns>
    public static string ReadClipboardText()
    {
        // 13 is the CF_UNICODETEXT format number; checking for it first means the clipboard is not
        // opened when there is no text to read.
        if (User32_IsClipboardFormatAvailable(13) == true)
        {
            // IntPtr.Zero opens the clipboard with no owner window; if another program holds it
            // open this call fails and the method returns null without retrying.
            if (User32_OpenClipboard(IntPtr.Zero) == true)
            {
                string txt = null;
                IntPtr ptr = User32_GetClipboardData(13);
                if (ptr != IntPtr.Zero)
                {
                    IntPtr mem = Kernel32_GlobalLock(ptr);
                    if (mem != IntPtr.Zero)
                    {
                        // PtrToStringUni copies UTF-16 characters up to the first null terminator
                        // into a new string, so the text is taken before the handle is unlocked.
                        txt = Marshal.PtrToStringUni(mem);
                        Kernel32_GlobalUnlock(ptr);
                    }
                }
                // Runs on both the read and the zero-handle paths, so an opened clipboard is
                // released before returning.
                User32_CloseClipboard();
                return txt;
            }
        }
        return null;
    }

    #endregion
}
