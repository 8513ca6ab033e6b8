using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// One value of a registry key; DeleteTarget deletes the value and keeps the key. It returns
    /// false when the key cannot be written, so one such value does not stop the rest of the
    /// category. Its Size is 0, as the registry frees no disk room that can be told.
    /// </summary>
    public class RegistryValueItem : IItem
    {
        private readonly RegistryKey root;
        private readonly string keyPath;
        private readonly string valueName;

        /// <summary>
        /// root is a hive (Registry.CurrentUser, say), keyPath the key below it.
        /// </summary>
        public RegistryValueItem(RegistryKey root, string keyPath, string valueName)
        {
            this.root = root;
            this.keyPath = keyPath;
            this.valueName = valueName;
        }

        /// <summary>
        /// Every value of the key, one item each; a missing key gives nothing.
        /// </summary>
        public static IEnumerable<RegistryValueItem> Find(RegistryKey root, string keyPath)
        {
            string[] names;
            using (RegistryKey key = root.OpenSubKey(keyPath))
                names = key == null ? new string[0] : key.GetValueNames();
            return names.Select(name => new RegistryValueItem(root, keyPath, name));
        }

        public Size Size { get { return new Size(0); } }

        public bool IsExcluded { get; set; }

        public bool IsDeleted { get; set; }

        public string Description { get { return root.Name + "\\" + keyPath + "\\" + valueName; } }

        public int ImageIndex { get; set; }

        public bool DeleteTarget(bool wipeFreeSpace)
        {
            try
            {
                using (RegistryKey key = root.OpenSubKey(keyPath, true))
                {
                    if (key != null)
                        key.DeleteValue(valueName, false);
                }
                IsDeleted = true;
            }
            catch (SecurityException)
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
