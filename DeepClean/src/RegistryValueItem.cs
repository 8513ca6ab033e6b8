using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// One value of a registry key; DeleteTarget deletes the value and keeps the key.
    /// </summary>
    public class RegistryValueItem : RegistryItem
    {
        private readonly string valueName;

        /// <summary>
        /// root is a hive (Registry.CurrentUser, say), keyPath the key below it.
        /// </summary>
        public RegistryValueItem(RegistryKey root, string keyPath, string valueName) : base(root, keyPath)
        {
            this.valueName = valueName;
        }

        /// <summary>
        /// Every value of the key, one item each; a missing key gives nothing.
        /// </summary>
        public static IEnumerable<RegistryValueItem> Find(RegistryKey root, string keyPath)
        {
            return Read(root, keyPath, key => key.GetValueNames()).Select(name => new RegistryValueItem(root, keyPath, name));
        }

        public override string Description { get { return Root.Name + "\\" + KeyPath + "\\" + valueName; } }

        protected override void Remove()
        {
            using (RegistryKey key = Root.OpenSubKey(KeyPath, true))
            {
                if (key != null)
                    key.DeleteValue(valueName, false);
            }
        }
    }
}
