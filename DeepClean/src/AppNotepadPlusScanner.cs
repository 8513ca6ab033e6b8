using System;
using System.Collections.Generic;

namespace DeepClean
{
    /// <summary>
    /// The last session of Notepad++, the files it opens again when it starts: session.xml in its
    /// folder in roaming application data, which it writes when it closes.
    /// </summary>
    public class AppNotepadPlusScanner : FileScanner
    {
        public AppNotepadPlusScanner() : base("Notepad++", "notepad++")
        {
        }

        public override string ToString()
        {
            return AppName + ": Session";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return SearchFiles(Applications.Folder(Environment.SpecialFolder.ApplicationData, "Notepad++"), "session.xml", false);
        }
    }
}
