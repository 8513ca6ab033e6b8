using System;
using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Memory dumps: the one Windows writes on a system crash (MEMORY.DMP in the Windows folder),
    /// its small dumps (Minidump) and those written for crashed programs (CrashDumps in local
    /// application data).
    /// </summary>
    public class SysMemoryDumpScanner : FileScanner
    {
        public override string ToString()
        {
            return "System: Memory Dumps";
        }

        protected override IEnumerable<FileItem> FindFiles()
        {
            return WindowsPlaces.Folder(Environment.SpecialFolder.Windows).SelectMany(folder => SearchFiles(folder, "MEMORY.DMP", false))
                .Concat(WindowsPlaces.Folder(Environment.SpecialFolder.Windows, "Minidump")
                    .Concat(WindowsPlaces.Folder(Environment.SpecialFolder.LocalApplicationData, "CrashDumps"))
                    .SelectMany(folder => SearchFiles(folder, "*.dmp", false)));
        }
    }
}
