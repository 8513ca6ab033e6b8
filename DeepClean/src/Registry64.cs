using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// The 64-bit view of the registry, which a 32-bit process on 64-bit Windows reads instead of
    /// its redirected keys. On a 32-bit system it is the normal view.
    /// </summary>
    public static class Registry64
    {
        public static readonly RegKey64 LocalMachine = new RegKey64(RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64));
    }
}
