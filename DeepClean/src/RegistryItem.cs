using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// Something a scanner finds in the registry: a key below a hive, or a value of it.
    /// DeleteTarget removes it and returns false when the key cannot be written, so one such item
    /// does not stop the rest of the category. Its Size is 0, as the registry frees no disk room
    /// that can be told.
    /// </summary>
    public abstract class RegistryItem : IItem
    {
        /// <summary>
        /// root is a hive (Registry.CurrentUser, say), keyPath the key below it.
        /// </summary>
        protected RegistryItem(RegistryKey root, string keyPath)
        {
            Root = root;
            KeyPath = keyPath;
        }

        protected RegistryKey Root { get; }

        protected string KeyPath { get; }

        public Size Size { get { return new Size(0); } }

        public bool IsExcluded { get; set; }

        public bool IsDeleted { get; set; }

        public abstract string Description { get; }

        public int ImageIndex { get; set; }

        public bool DeleteTarget(bool wipeFreeSpace)
        {
            try
            {
                Remove();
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

        /// <summary>
        /// Deletes the item from the registry.
        /// </summary>
        protected abstract void Remove();

        /// <summary>
        /// Every value of the key and every key below it, one item each, for a history that
        /// Windows keeps in both; a missing key gives nothing.
        /// </summary>
        public static IEnumerable<RegistryItem> FindContents(RegistryKey root, string keyPath)
        {
            return RegistryValueItem.Find(root, keyPath).Concat<RegistryItem>(RegistryKeyItem.Find(root, keyPath));
        }

        /// <summary>
        /// What names reads from the key (the names of its values or subkeys), or none when the
        /// key is missing.
        /// </summary>
        protected static string[] Read(RegistryKey root, string keyPath, Func<RegistryKey, string[]> names)
        {
            using (RegistryKey key = root.OpenSubKey(keyPath))
                return key == null ? new string[0] : names(key);
        }
    }
}
