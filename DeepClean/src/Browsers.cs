using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Where Internet Explorer, Firefox and Chrome keep the current user's data on Windows (under
    /// Mono the special folders map into the home folder), and the names that the prompt to close
    /// each browser uses.
    /// </summary>
    internal static class Browsers
    {
        public const string InternetExplorer = "Internet Explorer";
        public const string InternetExplorerProcess = "iexplore";
        public const string Firefox = "Mozilla Firefox";
        public const string FirefoxProcess = "firefox";
        public const string Chrome = "Google Chrome";
        public const string ChromeProcess = "chrome";

        /// <summary>
        /// The folder called name below Microsoft\Windows in the user's local or roaming application
        /// data, where Internet Explorer keeps its caches.
        /// </summary>
        public static string WindowsFolder(Environment.SpecialFolder root, string name)
        {
            return Path.Combine(Environment.GetFolderPath(root), "Microsoft", "Windows", name);
        }

        /// <summary>
        /// Every Firefox profile folder in roaming application data, which holds the profiles' data.
        /// </summary>
        public static IEnumerable<string> FirefoxProfiles()
        {
            return FirefoxProfiles(Environment.SpecialFolder.ApplicationData);
        }

        /// <summary>
        /// Every Firefox profile folder in local application data, which holds the profiles' caches.
        /// </summary>
        public static IEnumerable<string> FirefoxCaches()
        {
            return FirefoxProfiles(Environment.SpecialFolder.LocalApplicationData);
        }

        /// <summary>
        /// Chrome's Default profile folder and every other ("Profile 1", "Profile 2" and so on).
        /// </summary>
        public static IEnumerable<string> ChromeProfiles()
        {
            string userData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Google", "Chrome", "User Data");
            return Folders(userData, "Default").Concat(Folders(userData, "Profile *"));
        }

        private static IEnumerable<string> FirefoxProfiles(Environment.SpecialFolder root)
        {
            return Folders(Path.Combine(Environment.GetFolderPath(root), "Mozilla", "Firefox", "Profiles"), "*");
        }

        /// <summary>
        /// The folders in folder whose names match pattern; none when folder is missing.
        /// </summary>
        public static IEnumerable<string> Folders(string folder, string pattern)
        {
            return Directory.Exists(folder) ? Directory.EnumerateDirectories(folder, pattern) : Enumerable.Empty<string>();
        }
    }
}
