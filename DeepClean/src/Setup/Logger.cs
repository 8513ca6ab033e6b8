using System;
using System.IO;

namespace Setup
{
    /// <summary>
    /// Appends time-stamped lines to a log file. The static WriteErrorLog writes to the program's
    /// error log, Mutual.LogPath.
    /// </summary>
    public sealed class Logger
    {
        private readonly string path;

        public Logger(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The level is written before the message; every caller in the tree passes 0.
        /// </summary>
        public static void WriteErrorLog(string message, int level = 0)
        {
            new Logger(Mutual.LogPath).WriteLog(level + " " + message);
        }

        /// <summary>
        /// Logging is called from catch blocks, so a log file that cannot be written is passed
        /// over rather than raising a second error there.
        /// </summary>
        public void WriteLog(string text)
        {
            try
            {
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
