using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// A registry key with all below it, for a history that Windows keeps as a key an entry (a
    /// server connected to, a kind of search); DeleteTarget deletes the key.
    /// </summary>
    public class RegistryKeyItem : RegistryItem
    {
        /// <summary>
        /// root is a hive (Registry.CurrentUser, say), keyPath the key below it.
        /// </summary>
        public RegistryKeyItem(RegistryKey root, string keyPath) : base(root, keyPath)
        {
        }

        /// <summary>
        /// Every subkey of the key, one item each; a missing key gives nothing.
        /// </summary>
        public static IEnumerable<RegistryKeyItem> Find(RegistryKey root, string keyPath)
        {
            return Read(root, keyPath, key => key.GetSubKeyNames()).Select(name => new RegistryKeyItem(root, keyPath + "\\" + name));
        }

        public override string Description { get { return Root.Name + "\\" + KeyPath; } }

        protected override void Remove()
        {
            Root.DeleteSubKeyTree(KeyPath, false);
        }
    }
}
