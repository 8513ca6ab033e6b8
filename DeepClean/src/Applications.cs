using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// Where the applications that the junk cleaner knows keep the current user's data on Windows
    /// (under Mono the special folders map into the home folder), and the registry lists of recent
    /// files they keep below HKEY_CURRENT_USER.
    /// </summary>
    internal static class Applications
    {
        /// <summary>
        /// The folder that names give below the special folder root.
        /// </summary>
        public static string Folder(Environment.SpecialFolder root, params string[] names)
        {
            return Path.Combine(new[] { Environment.GetFolderPath(root) }.Concat(names).ToArray());
        }

        /// <summary>
        /// The folder that names give below AppData\LocalLow in the user's profile, where programs
        /// that run at low integrity (in the browser) write; it has no special folder of its own.
        /// </summary>
        public static string LocalLowFolder(params string[] names)
        {
            return Folder(Environment.SpecialFolder.UserProfile, new[] { "AppData", "LocalLow" }.Concat(names).ToArray());
        }

        /// <summary>
        /// The paths of the subkeys of a key of HKEY_CURRENT_USER; none when the key is missing.
        /// </summary>
        public static IEnumerable<string> SubKeys(string keyPath)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath))
                return key == null ? new string[0] : key.GetSubKeyNames().Select(name => keyPath + "\\" + name).ToArray();
        }

        /// <summary>
        /// The values of a key of HKEY_CURRENT_USER whose names pick takes, one item each.
        /// </summary>
        public static IEnumerable<RegistryValueItem> Values(string keyPath, Func<string, bool> pick)
        {
            string[] names;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath))
                names = key == null ? new string[0] : key.GetValueNames();
            return names.Where(pick).Select(name => new RegistryValueItem(Registry.CurrentUser, keyPath, name));
        }

        /// <summary>
        /// The values of a key of HKEY_CURRENT_USER that are there of those named.
        /// </summary>
        public static IEnumerable<RegistryValueItem> Values(string keyPath, params string[] names)
        {
            return Values(keyPath, name => names.Contains(name, StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The recent files and folders of an Adobe PDF program (product is its key below
        /// Software\Adobe) in every version: AVGeneral\cRecentFiles and cRecentFolders hold one
        /// subkey an entry (c1, c2 and so on), whose values are found.
        /// </summary>
        public static IEnumerable<IItem> AdobeRecentFiles(string product)
        {
            return SubKeys(@"Software\Adobe\" + product)
                .SelectMany(version => new[] { "cRecentFiles", "cRecentFolders" }.SelectMany(list => SubKeys(version + @"\AVGeneral\" + list)))
                .SelectMany(entry => RegistryValueItem.Find(Registry.CurrentUser, entry));
        }
    }
}
