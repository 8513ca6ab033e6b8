using System;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// A key opened through Registry64; its subkeys are opened in the same 64-bit view.
    /// </summary>
    public sealed class RegKey64 : IDisposable
    {
        private readonly RegistryKey key;

        internal RegKey64(RegistryKey key)
        {
            this.key = key;
        }

        /// <summary>
        /// Null when the subkey does not exist, as RegistryKey.OpenSubKey gives.
        /// </summary>
        public RegKey64 OpenSubKey(string name, bool writable)
        {
            RegistryKey subKey = key.OpenSubKey(name, writable);
            return subKey == null ? null : new RegKey64(subKey);
        }

        public string[] GetSubKeyNames()
        {
            return key.GetSubKeyNames();
        }

        public object GetValue(string name, object defaultValue)
        {
            return key.GetValue(name, defaultValue);
        }

        public void Dispose()
        {
            key.Dispose();
        }
    }
}
