using System;
using System.Collections.Generic;

namespace DeepClean
{
    /// <summary>
    /// The logs that ooVoo writes of its calls and chats, in its folder (ooVoo Details) in roaming
    /// application data and below it.
    /// </summary>
    public class InternetOoVooScanner : FileScanner
    {
        public InternetOoVooScanner() : base("ooVoo", "ooVoo")
        {
        }

        public override string ToString()
        {
            return AppName + ": Logs";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return SearchFiles(Applications.Folder(Environment.SpecialFolder.ApplicationData, "ooVoo Details"), "*.log", true);
        }
    }
}
