using System;
using System.IO;

/// <summary>
/// A file for the duplicate and large-file searches: bsa is its full path, bsb its size, bsd
/// its FileInfo, bsl() its last write time. bsp tells files of the same size and bsn files of
/// the same content. Two entries are equal when they name the same file. The constructor throws
/// for a path that is too long or a file that is gone.
/// </summary>
public sealed class FileEntry
{
    public FileEntry(string path)
    {
        bsd = new FileInfo(path);
        bsa = bsd.FullName;
        bsb = bsd.Length;
    }

    public string bsa { get; }

    public long bsb { get; }

    public FileInfo bsd { get; }

    public DateTime bsl()
    {
        return bsd.LastWriteTime;
    }

    public bool bsp(FileEntry other)
    {
        return bsb == other.bsb;
    }

    /// <summary>
    /// Compares the two files byte for byte, reading both from the start.
    /// </summary>
    public bool bsn(FileEntry other)
    {
        using (FileStream a = new FileStream(bsa, FileMode.Open, FileAccess.Read, FileShare.Read, 65536))
        using (FileStream b = new FileStream(other.bsa, FileMode.Open, FileAccess.Read, FileShare.Read, 65536))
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
        return other != null && string.Equals(bsa, other.bsa, StringComparison.OrdinalIgnoreCase);
    }

    public override int GetHashCode()
    {
        return StringComparer.OrdinalIgnoreCase.GetHashCode(bsa);
    }
}
