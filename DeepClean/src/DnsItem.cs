using Microsoft.Win32;
using System.Diagnostics;

namespace DeepClean
{
    /// <summary>
    /// Entry for the DNS resolver cache; removing it clears the cache through ipconfig instead of
    /// deleting files.
    /// </summary>
    public class DnsItem : IItem
    {
        private string description;
        private bool exclude;
        private bool deleted;
        private int imageIndex;

        public DnsItem(string description)
        {
            this.description = description;
        }

        public Size Size { get { return new Size(0); } }

        public bool IsExcluded { get { return exclude; } set { exclude = value; } }

        public bool IsDeleted { get { return deleted; } set { deleted = value; } }

        public string Description { get { return description; } }

        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; } }

        public bool DeleteTarget(bool wipeFreeSpace)
        {
            ProcessStartInfo start = new ProcessStartInfo();
            start.FileName = "ipconfig";
            start.Arguments = "/flushdns";
            start.CreateNoWindow = true;
            // UseShellExecute must be false for CreateNoWindow to take effect, so no console
            // window appears.
            start.UseShellExecute = false;

            using (Process process = Process.Start(start))
            {
                // Waits for ipconfig to finish because ExitCode cannot be read before the process
                // exits.
                process.WaitForExit();
                // Only an exit code of zero counts as cleared.
                deleted = (0 == process.ExitCode);
            }

            return deleted;
        }
    }
}
