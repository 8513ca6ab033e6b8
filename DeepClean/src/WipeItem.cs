using System;
using System.ComponentModel;
using System.IO;

namespace DeepClean
{
    /// <summary>
    /// The free space of one drive. WipeFreeSpace fills it with zeros through a temporary file in
    /// the drive's root, written in steps of 64 MB, and deletes the file afterwards, so deleted
    /// files' old contents are overwritten. It frees nothing, so its Size is 0.
    /// </summary>
    public class WipeItem : IItem
    {
        private const int BlockSize = 1024 * 1024;
        private const int BlocksPerStep = 64;

        private readonly string root;

        public WipeItem(string root)
        {
            this.root = root;
        }

        /// <summary>
        /// Raised after each step that WipeFreeSpace has written.
        /// </summary>
        public event EventHandler OnStepDone;

        /// <summary>
        /// The steps that the drive's free space takes now, the last one partly filled.
        /// </summary>
        public int StepsToDo
        {
            get
            {
                long stepBytes = (long)BlockSize * BlocksPerStep;
                return (int)((new DriveInfo(root).AvailableFreeSpace + stepBytes - 1) / stepBytes);
            }
        }

        public Size Size { get { return new Size(0); } }

        public bool IsExcluded { get; set; }

        public bool IsDeleted { get; set; }

        public string Description { get { return root; } }

        public int ImageIndex { get; set; }

        public bool DeleteTarget(bool wipeFreeSpace)
        {
            WipeFreeSpace(null);
            return IsDeleted;
        }

        /// <summary>
        /// Writes StepsToDo steps or until the drive is full (the write then fails with an
        /// IOException, which ends the wipe), checking for cancel before each step. The temporary
        /// file is deleted in every case.
        /// </summary>
        public void WipeFreeSpace(BackgroundWorker worker)
        {
            int steps = StepsToDo;
            string path = Path.Combine(root, Path.GetRandomFileName());
            byte[] block = new byte[BlockSize];
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.CreateNew, FileAccess.Write, FileShare.None, BlockSize, FileOptions.WriteThrough))
                {
                    for (int step = 0; step < steps; step++)
                    {
                        if (worker != null && worker.CancellationPending)
                            return;
                        for (int i = 0; i < BlocksPerStep; i++)
                            stream.Write(block, 0, BlockSize);
                        OnStepDone?.Invoke(this, EventArgs.Empty);
                    }
                }
                IsDeleted = true;
            }
            catch (IOException)
            {
                IsDeleted = true;
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
