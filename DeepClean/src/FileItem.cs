using System;
using System.IO;

namespace DeepClean
{
    /// <summary>
    /// A file found by a scanner; its size is read when it is found. DeleteTarget deletes the file
    /// and returns false when the file is locked or protected, so one such file does not stop the
    /// rest of the category.
    /// </summary>
    public class FileItem : IItem
    {
        private readonly long length;

        public FileItem(string fullName)
        {
            FullName = fullName;
            length = new FileInfo(fullName).Length;
        }

        public string FullName { get; }

        public Size Size { get { return new Size(length); } }

        public bool IsExcluded { get; set; }

        public bool IsDeleted { get; set; }

        public string Description { get { return FullName; } }

        public int ImageIndex { get; set; }

        public bool DeleteTarget(bool wipeFreeSpace)
        {
            try
            {
                File.Delete(FullName);
                IsDeleted = true;
            }
            catch (IOException)
            {
                IsDeleted = false;
            }
            catch (UnauthorizedAccessException)
            {
                IsDeleted = false;
            }
            return IsDeleted;
        }
    }
}
