using System;
using System.IO;
using System.Text;

/// <summary>
/// A Windows shortcut (.lnk), read from its file in the shell-link format (MS-SHLLINK) without
/// the Shell, so that it reads on any system. The constructor reads the file whole and closes it;
/// a file that is not a shortcut, or is cut short, gives an InvalidDataException. Dispose frees
/// nothing: it is there for the callers that dispose a shortcut when done with it.
/// </summary>
public sealed class ShortcutFile : IDisposable
{
    private const int HeaderSize = 0x4C;
    private const int HasTargetIdList = 0x1;
    private const int HasLinkInfo = 0x2;
    private const int HasRelativePath = 0x8;
    private const int HasArguments = 0x20;
    private const int IsUnicode = 0x80;
    private const int HasExpandableTarget = 0x200;
    private const int LocalPath = 0x1;
    private const int NetworkPath = 0x2;
    private const int EnvironmentBlock = unchecked((int)0xA0000001);

    // The optional strings in the order the file keeps them, by the flag that says each is there:
    // name, relative path, working folder, arguments, icon.
    private static readonly int[] stringFlags = { 0x4, HasRelativePath, 0x10, HasArguments, 0x40 };

    private readonly string targetPath;
    private readonly string arguments;

    public ShortcutFile(string path)
    {
        byte[] data = File.ReadAllBytes(path);
        if (data.Length < HeaderSize || BitConverter.ToInt32(data, 0) != HeaderSize)
            throw new InvalidDataException(path + " is not a shortcut.");
        try
        {
            int flags = BitConverter.ToInt32(data, 0x14);
            int at = HeaderSize;
            if ((flags & HasTargetIdList) != 0)
                at += 2 + BitConverter.ToUInt16(data, at);
            string linked = "";
            if ((flags & HasLinkInfo) != 0)
            {
                linked = ReadLinkInfo(data, at);
                at += BitConverter.ToInt32(data, at);
            }
            string[] strings = new string[stringFlags.Length];
            bool unicode = (flags & IsUnicode) != 0;
            for (int i = 0; i < stringFlags.Length; i++)
            {
                if ((flags & stringFlags[i]) == 0)
                    continue;
                int length = BitConverter.ToUInt16(data, at) * (unicode ? 2 : 1);
                strings[i] = (unicode ? Encoding.Unicode : Encoding.Default).GetString(data, at + 2, length);
                at += 2 + length;
            }
            arguments = strings[3] ?? "";
            if (linked.Length == 0 && (flags & HasExpandableTarget) != 0)
                linked = Environment.ExpandEnvironmentVariables(ReadExpandableTarget(data, at));
            if (linked.Length == 0 && strings[1] != null)
                linked = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), strings[1]));
            targetPath = linked;
        }
        catch (ArgumentException)
        {
            throw new InvalidDataException(path + " is cut short.");
        }
    }

    /// <summary>
    /// The file or folder the shortcut opens: the path its link information gives (a local
    /// path, or a network share with the rest of the path), failing that the path it keeps with
    /// environment variables (expanded here), or its path relative to the shortcut's folder.
    /// "" for a shortcut to something other than a file (a Control Panel item, say), which only
    /// the Shell's list of items names.
    /// </summary>
    public string GetTargetPath()
    {
        return targetPath;
    }

    /// <summary>
    /// The command line arguments that the shortcut passes to its target, "" when none.
    /// </summary>
    public string GetArguments()
    {
        return arguments;
    }

    public void Dispose()
    {
    }

    /// <summary>
    /// The target path of the LinkInfo structure that starts at info. Its strings are found by
    /// offsets from its start; a header of 0x24 bytes or more also has offsets of Unicode copies.
    /// </summary>
    private static string ReadLinkInfo(byte[] data, int info)
    {
        bool unicode = BitConverter.ToInt32(data, info + 4) >= 0x24;
        int flags = BitConverter.ToInt32(data, info + 8);
        string suffix = ReadString(data, info, info + 24, unicode ? info + 32 : 0);
        if ((flags & LocalPath) != 0)
            return ReadString(data, info, info + 16, unicode ? info + 28 : 0) + suffix;
        if ((flags & NetworkPath) == 0)
            return "";
        int network = info + BitConverter.ToInt32(data, info + 20);
        bool unicodeName = BitConverter.ToInt32(data, network + 8) > 0x14;
        string share = ReadString(data, network, network + 8, unicodeName ? network + 20 : 0);
        return suffix.Length == 0 ? share : share + "\\" + suffix;
    }

    /// <summary>
    /// The path kept with environment variables in its EnvironmentVariableDataBlock, among the
    /// extra data blocks that start at block and end with a block shorter than 4 bytes.
    /// </summary>
    private static string ReadExpandableTarget(byte[] data, int block)
    {
        for (int size; (size = BitConverter.ToInt32(data, block)) >= 4; block += size)
        {
            if (BitConverter.ToInt32(data, block + 4) == EnvironmentBlock)
            {
                string unicode = ReadUnicode(data, block + 268);
                return unicode.Length > 0 ? unicode : ReadAnsi(data, block + 8);
            }
        }
        return "";
    }

    /// <summary>
    /// The null-terminated string at the offset kept at unicodeOffset (when that is not 0 and
    /// the offset there is not 0), else the one at the offset kept at ansiOffset; offsets are
    /// counted from start.
    /// </summary>
    private static string ReadString(byte[] data, int start, int ansiOffset, int unicodeOffset)
    {
        if (unicodeOffset != 0 && BitConverter.ToInt32(data, unicodeOffset) != 0)
            return ReadUnicode(data, start + BitConverter.ToInt32(data, unicodeOffset));
        return ReadAnsi(data, start + BitConverter.ToInt32(data, ansiOffset));
    }

    private static string ReadAnsi(byte[] data, int at)
    {
        return Encoding.Default.GetString(data, at, Array.IndexOf(data, (byte)0, at) - at);
    }

    private static string ReadUnicode(byte[] data, int at)
    {
        int end = at;
        while (BitConverter.ToInt16(data, end) != 0)
            end += 2;
        return Encoding.Unicode.GetString(data, at, end - at);
    }
}
