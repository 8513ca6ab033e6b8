using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// One entry of a PATH-style registry value (folders parted by ";") that names a folder that
    /// is not there; DeleteTarget takes the entry out of the value and keeps the others, in their
    /// order, and the value's kind (REG_EXPAND_SZ stays, with its variables unexpanded).
    /// </summary>
    public class EnvironmentPathItem : RegistryItem
    {
        private readonly string valueName;
        private readonly string entry;

        private EnvironmentPathItem(RegistryKey root, string keyPath, string valueName, string entry) : base(root, keyPath)
        {
            this.valueName = valueName;
            this.entry = entry;
        }

        /// <summary>
        /// The entries of the value that name missing folders (after expanding variables such as
        /// %SystemRoot% and taking off quotes), one item for each such entry however often it
        /// is written; empty entries are not folders. A missing key or value gives nothing.
        /// </summary>
        public static IEnumerable<EnvironmentPathItem> Find(RegistryKey root, string keyPath, string valueName)
        {
            string value;
            using (RegistryKey key = root.OpenSubKey(keyPath))
                value = key == null ? null : key.GetValue(valueName, null, RegistryValueOptions.DoNotExpandEnvironmentNames) as string;
            return (value ?? "").Split(';')
                .Where(entry => entry.Trim().Length > 0 && !Directory.Exists(Environment.ExpandEnvironmentVariables(entry.Trim().Trim('"'))))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .Select(entry => new EnvironmentPathItem(root, keyPath, valueName, entry));
        }

        public override string Description { get { return Root.Name + "\\" + KeyPath + "\\" + valueName + ": " + entry; } }

        protected override void Remove()
        {
            using (RegistryKey key = Root.OpenSubKey(KeyPath, true))
            {
                string value = key?.GetValue(valueName, null, RegistryValueOptions.DoNotExpandEnvironmentNames) as string;
                if (value == null)
                    return;
                string[] kept = value.Split(';').Where(other => !other.Equals(entry, StringComparison.OrdinalIgnoreCase)).ToArray();
                key.SetValue(valueName, string.Join(";", kept), key.GetValueKind(valueName));
            }
        }
    }
}
