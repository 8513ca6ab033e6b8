using System;
using System.Drawing;
using System.IO;
using Setup;

namespace RegCleaner
{
    /// <summary>
    /// One entry of the startup manager's list: a program that starts with Windows, the command
    /// that starts it, where that command is kept and whether it is on.
    /// </summary>
    public sealed class StartupEntree
    {
        /// <summary>
        /// The prefix that Startup.Disable puts before a Run value's command to turn it off.
        /// </summary>
        private const string DisabledPrefix = "off_";

        public StartupEntree(EntryKind kind)
        {
            Kind = kind;
            Enabled = true;
        }

        public EntryKind Kind { get; }

        /// <summary>
        /// The command as it is kept: a Run value's data (with Disable's prefix when it is off),
        /// a task's program, or the path of a file in a startup folder.
        /// </summary>
        public string Command { get; private set; }

        /// <summary>
        /// The program the command starts, or for a startup folder's file the file itself.
        /// </summary>
        public string FilePath { get; set; }

        public string FileName { get; set; }

        public string Arguments { get; private set; }

        /// <summary>
        /// The name shown in the list: the file's name until the caller gives the Run value's or
        /// the task's name.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// HKCU, HKLM, Startup, CommonStartup or TaskScheduler.
        /// </summary>
        public string Location { get; set; }

        public bool Enabled { get; set; }

        /// <summary>
        /// The program's icon, or null when the program is not found.
        /// </summary>
        public Icon FileIcon { get; set; }

        public int ImageIndex { get; set; }

        /// <summary>
        /// Takes the command apart. A startup folder's file is the entry's file itself; any other
        /// command, its prefix taken off, is split into its program and arguments. A Run value is
        /// on unless it carries the prefix.
        /// </summary>
        public void CompleteCommand(string command)
        {
            Command = command;
            Enabled = !command.StartsWith(DisabledPrefix);
            if (Kind == EntryKind.StartupFolder)
            {
                FilePath = command;
                Arguments = string.Empty;
                FileIcon = GetIconForShortcut(command);
            }
            else
            {
                string file, arguments;
                bool found = Mutual.ExtractArguments(RemoveDisabledPrefix(command), out file, out arguments, string.Empty, true);
                FilePath = file;
                Arguments = arguments;
                FileIcon = found ? IconOf(file) : null;
            }
            FileName = Path.GetFileName(FilePath);
            Description = Path.GetFileNameWithoutExtension(FilePath);
        }

        /// <summary>
        /// The icon of the program that a shortcut starts, read from the shortcut file wherever it
        /// lies (a set-aside copy too); for a file that is no shortcut, or whose program is not
        /// found, the file's own icon.
        /// </summary>
        public Icon GetIconForShortcut(string path)
        {
            try
            {
                using (ShortcutFile link = new ShortcutFile(path))
                {
                    if (File.Exists(link.GetTargetPath()))
                        return IconOf(link.GetTargetPath());
                }
            }
            catch (Exception)
            {
            }
            return IconOf(path);
        }

        /// <summary>
        /// Takes off the prefix that Startup.Disable puts before a Run value's command, so that
        /// Enable can write the command back as it was; other text is returned as it is.
        /// </summary>
        public static string RemoveDisabledPrefix(string command)
        {
            return command.StartsWith(DisabledPrefix) ? command.Substring(DisabledPrefix.Length) : command;
        }

        private static Icon IconOf(string path)
        {
            try
            {
                return Icon.ExtractAssociatedIcon(path);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
