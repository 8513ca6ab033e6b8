using System;
using System.IO;
using Microsoft.Win32;

public static class PathHelper
{
    private static readonly string[] systemFolders =
    {
        Environment.GetFolderPath(Environment.SpecialFolder.Windows),
        Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
        Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86)
    };

    /// <summary>
    /// True inside the Windows folder and the program folders, so the file searches leave the
    /// system's and the programs' own files alone. A folder the system does not have (an empty
    /// name) excludes nothing. Windows paths ignore case.
    /// </summary>
    public static bool IsExcludedPath(string path)
    {
        foreach (string folder in systemFolders)
        {
            if (folder.Length == 0)
                continue;
            string root = folder.TrimEnd(Path.DirectorySeparatorChar);
            if (path.Equals(root, StringComparison.OrdinalIgnoreCase)
                || path.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                return true;
        }
        return false;
    }

    /// <summary>
    /// True when the file's extension is a registered file type (a key under HKEY_CLASSES_ROOT),
    /// the types Explorer calls known.
    /// </summary>
    public static bool HasKnownExtension(string path)
    {
        string extension = Path.GetExtension(path);
        if (extension.Length == 0)
            return false;
        using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(extension))
            return key != null;
    }
}
