using System;
using System.IO;

namespace DeepClean
{
    /// <summary>
    /// Appends errors to the program's log in the user's local application data folder. The
    /// workers and the window thread both write, so writes are taken one at a time.
    /// </summary>
    public static class Mlogger
    {
        private static readonly object sync = new object();

        private static readonly string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DeepClean");

        public static void Write(string message)
        {
            Write(message, null);
        }

        public static void Write(string message, string stackTrace)
        {
            string entry = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine;
            if (stackTrace != null)
                entry += stackTrace + Environment.NewLine;
            lock (sync)
            {
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, "DeepClean.log"), entry);
            }
        }
    }
}
