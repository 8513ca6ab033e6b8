using System;
using System.IO;

/// <summary>
/// A file for the duplicate and large-file searches: FullName is its full path, Length its size,
/// Info its FileInfo, LastWriteTime() its last write time. HasSameLength tells files of the same
/// size and HasSameContent files of the same content. Two entries are equal when they name the
/// same file. The constructor throws for a path that is too long or a file that is gone.
/// </summary>
public sealed class FileEntry
{
    public FileEntry(string path)
    {
        Info = new FileInfo(path);
        FullName = Info.FullName;
        Length = Info.Length;
    }

    public string FullName { get; }

    public long Length { get; }

    public FileInfo Info { get; }

    public DateTime LastWriteTime()
    {
        return Info.LastWriteTime;
    }

    public bool HasSameLength(FileEntry other)
    {
        return Length == other.Length;
    }

    /// <summary>
    /// Compares the two files byte for byte, reading both from the start.
    /// </summary>
    public bool HasSameContent(FileEntry other)
    {
        using (FileStream a = new FileStream(FullName, FileMode.Open, FileAccess.Read, FileShare.Read, 65536))
        using (FileStream b = new FileStream(other.FullName, FileMode.Open, FileAccess.Read, FileShare.Read, 65536))
        {
            if (a.Length != b.Length)
                return false;
            int value;
            do
            {
                value = a.ReadByte();
                if (value != b.ReadByte())
                    return false;
            }
            while (value != -1);
            return true;
        }
    }

    public override bool Equals(object obj)
    {
        FileEntry other = obj as FileEntry;
        return other != null && string.Equals(FullName, other.FullName, StringComparison.OrdinalIgnoreCase);
    }

    public override int GetHashCode()
    {
        return StringComparer.OrdinalIgnoreCase.GetHashCode(FullName);
    }
}
