using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// Where Windows keeps its own files and the current user's traces of it. For a special
    /// folder that the system lacks, Environment.GetFolderPath gives "" (Mono does so for the
    /// Windows folder, say); the places below it are then left out instead of being looked for
    /// below the current folder.
    /// </summary>
    internal static class WindowsPlaces
    {
        public const string ExplorerKey = @"Software\Microsoft\Windows\CurrentVersion\Explorer";
        public const string AppletsKey = @"Software\Microsoft\Windows\CurrentVersion\Applets";

        /// <summary>
        /// The folder that segments give below root, or none when root is not known here.
        /// </summary>
        public static IEnumerable<string> Folder(Environment.SpecialFolder root, params string[] segments)
        {
            string folder = Environment.GetFolderPath(root);
            if (folder.Length == 0)
                yield break;
            foreach (string segment in segments)
                folder = Path.Combine(folder, segment);
            yield return folder;
        }

        /// <summary>
        /// The root folders of the fixed drives that are ready.
        /// </summary>
        public static IEnumerable<string> FixedDrives()
        {
            return DriveInfo.GetDrives()
                .Where(drive => drive.DriveType == DriveType.Fixed && drive.IsReady)
                .Select(drive => drive.RootDirectory.FullName);
        }
    }
}
