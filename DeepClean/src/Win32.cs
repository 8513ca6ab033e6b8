using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// Windows helpers: the credential store (advapi32, Windows only) and registry hives named by
    /// their short or long names.
    /// </summary>
    public static class Win32
    {
        /// <summary>
        /// One entry of the Windows credential store, named by target and type (CRED_TYPE_*).
        /// </summary>
        public sealed class Credential
        {
            public Credential(string targetName, int type)
            {
                TargetName = targetName;
                Type = type;
            }

            public string TargetName { get; }

            public int Type { get; }

            public override string ToString()
            {
                return TargetName;
            }
        }

        /// <summary>
        /// The leading fields of CREDENTIALW; the rest of each entry is left to CredFree.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct NativeCredential
        {
            public int Flags;
            public int Type;
            public IntPtr TargetName;
        }

        [DllImport("advapi32.dll", EntryPoint = "CredDeleteW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool CredDelete(string target, int type, int flags);

        [DllImport("advapi32.dll", EntryPoint = "CredEnumerateW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool CredEnumerate(string filter, int flags, out int count, out IntPtr credentials);

        [DllImport("advapi32.dll")]
        private static extern void CredFree(IntPtr buffer);

        /// <summary>
        /// Every credential the current user has stored. CredEnumerate fails with ERROR_NOT_FOUND
        /// when there are none, which gives an empty list.
        /// </summary>
        public static List<Credential> EnumerateCredentials()
        {
            List<Credential> list = new List<Credential>();
            int count;
            IntPtr credentials;
            if (!CredEnumerate(null, 0, out count, out credentials))
                return list;
            try
            {
                for (int i = 0; i < count; i++)
                {
                    IntPtr entry = Marshal.ReadIntPtr(credentials, i * IntPtr.Size);
                    NativeCredential native = (NativeCredential)Marshal.PtrToStructure(entry, typeof(NativeCredential));
                    list.Add(new Credential(Marshal.PtrToStringUni(native.TargetName), native.Type));
                }
            }
            finally
            {
                CredFree(credentials);
            }
            return list;
        }

        public static RegistryHive ShortStringToHive(string hive)
        {
            switch (hive.ToUpperInvariant())
            {
                case "HKLM":
                case "HKEY_LOCAL_MACHINE":
                    return RegistryHive.LocalMachine;
                case "HKCU":
                case "HKEY_CURRENT_USER":
                    return RegistryHive.CurrentUser;
                case "HKCR":
                case "HKEY_CLASSES_ROOT":
                    return RegistryHive.ClassesRoot;
                case "HKU":
                case "HKEY_USERS":
                    return RegistryHive.Users;
                case "HKCC":
                case "HKEY_CURRENT_CONFIG":
                    return RegistryHive.CurrentConfig;
                default:
                    throw new ArgumentOutOfRangeException(nameof(hive), hive, null);
            }
        }

        /// <summary>
        /// Opens the key for writing, creating it (and any missing parents) when it is not there.
        /// </summary>
        public static RegistryKey CreateRegKey(RegistryHive hive, string path)
        {
            using (RegistryKey root = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
                return root.CreateSubKey(path);
        }
    }
}
