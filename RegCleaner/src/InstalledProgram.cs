/*
 * Wraps one program entry read from an uninstall registry key and acts on it. The constructor
 * copies the entry's values, looked up by names from StringResolver, into fields and records the
 * hive the key came from. Uninstall picks a command from the two uninstall strings and, guided by
 * CanRunUninstall, starts it and waits; with no command it can fall back to RemoveRegistryEntry,
 * which deletes the key under that hive. LoadInstallInfo separately reads a binary value for
 * ProductCode and maps it through InstallInfoHeader into the size, build, date and notes fields.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

public sealed class InstalledProgram : IComparable<InstalledProgram>
{
    /// <summary>
    /// Set true only once LoadInstallInfo has copied the header; any failure there sets it back to
    /// false.
    /// </summary>
    public bool Loaded;
    public long EstimatedSize;
    public uint Build;
    public DateTime InstallDate;
    public string Notes;
    public string KeyPath;
    public readonly string KeyName;
    public readonly string DisplayName;
    public readonly string UninstallString;
    public readonly string Publisher;
    public readonly string QuietUninstallString;
    public readonly string Version;
    public readonly string Language;
    public readonly string AboutUrl;
    public readonly string SupportUrl;
    public readonly string Contact;
    public readonly string HelpLink;
    public readonly string UpdateInfoUrl;
    public readonly string ModifyPath;
    public readonly string ReadMeUrl;
    public readonly string DisplayIcon;
    public readonly string ProductCode;
    public readonly string InstallDir;
    public readonly string InstallerName;
    public readonly int VersionMajor;
    public readonly int VersionMinor;
    public readonly int NoRepair;
    public readonly bool IsSystemComponent;
    /// <summary>
    /// Raw integer from the entry; only the value 1 makes CanRunUninstall return true without
    /// checking the command strings.
    /// </summary>
    private readonly int windowsInstaller;
    private readonly RegistryKey hive;
    public InstalledProgram(RegistryKey key)
    {
        // Keeps only the last path segment of the full key name, which RemoveRegistryEntry appends
        // to a fixed base path, under the hive the record was read from, to find the key again.
        this.KeyName = key.Name.Substring(key.Name.LastIndexOf('\\') + 1);
        // A prefix test on the key name: a key under the current-user root maps to
        // Registry.CurrentUser, and a key from any other root is treated as LocalMachine.
        this.hive = key.Name.StartsWith(Registry.CurrentUser.Name) ? Registry.CurrentUser : Registry.LocalMachine;
        try
        {
            // Strings are read with "as", so a missing value or one of another registry type
            // leaves the field null rather than throwing.
            this.DisplayName = (key.GetValue(StringResolver.ResolveString(-1703033561)) as string);
            this.Publisher = (key.GetValue(StringResolver.ResolveString(-1703033519)) as string);
            this.UninstallString = (key.GetValue(StringResolver.ResolveString(-1703033480)) as string);
            this.QuietUninstallString = (key.GetValue(StringResolver.ResolveString(-1703033498)) as string);
            this.Language = (key.GetValue(StringResolver.ResolveString(-1703033719)) as string);
            this.Version = (key.GetValue(StringResolver.ResolveString(-1703033671)) as string);
            this.Contact = (key.GetValue(StringResolver.ResolveString(-1703033690)) as string);
            this.AboutUrl = (key.GetValue(StringResolver.ResolveString(-1703033643)) as string);
            this.HelpLink = (key.GetValue(StringResolver.ResolveString(-1703033664)) as string);
            this.UpdateInfoUrl = (key.GetValue(StringResolver.ResolveString(-1703033620)) as string);
            this.ReadMeUrl = (key.GetValue(StringResolver.ResolveString(-1703033630)) as string);
            this.ModifyPath = (key.GetValue(StringResolver.ResolveString(-1703033833)) as string);
            this.DisplayIcon = (key.GetValue(StringResolver.ResolveString(-1703050066)) as string);
            this.ProductCode = (key.GetValue(StringResolver.ResolveString(-1703033850)) as string);
            this.InstallDir = (key.GetValue(StringResolver.ResolveString(-1703050024)) as string);
            this.InstallerName = (key.GetValue(StringResolver.ResolveString(-1703050042)) as string);
            // Integer values default to 0 when missing, but a value stored as another type fails
            // the cast and throws, so the fields after it in this block stay at their defaults.
            this.VersionMajor = (int)key.GetValue(StringResolver.ResolveString(-1703033806), 0);
            this.VersionMinor = (int)key.GetValue(StringResolver.ResolveString(-1703033823), 0);
            this.IsSystemComponent = ((int)key.GetValue(StringResolver.ResolveString(-1703033776), 0) == 1);
            this.windowsInstaller = (int)key.GetValue(StringResolver.ResolveString(-1703033730), 0);
            this.NoRepair = (int)key.GetValue(StringResolver.ResolveString(-1703033755), 0);
            return;
        }
        catch (Exception)
        {
            // Only the readonly fields can be set here; strings read before the failure keep their
            // values, while IsSystemComponent is forced to false even if it had already been read
            // as 1.
            this.IsSystemComponent = false;
            this.NoRepair = 0;
            return;
        }
    }
    /// <summary>
    /// Decides whether Uninstall launches the program named by a resolved string rather than the
    /// command's own file: true when the installer flag is 1 or either uninstall string contains
    /// the resolved marker text.
    /// </summary>
    public bool CanRunUninstall()
    {
        if (this.windowsInstaller == 1)
            return true;
        if (!string.IsNullOrEmpty(this.UninstallString) && this.UninstallString.Contains(StringResolver.ResolveString(-1703032943)))
            return true;

        if (!string.IsNullOrEmpty(this.QuietUninstallString) && this.QuietUninstallString.Contains(StringResolver.ResolveString(-1703032943)))
            return true;

        return false;
    }
    /// <summary>
    /// True when at least one of the two uninstall strings is non-empty, the same test Uninstall
    /// uses to choose between running a command and offering registry removal.
    /// </summary>
    public bool HasAnyUninstaller()
    {
        if (string.IsNullOrEmpty(this.UninstallString))
        {
            return !string.IsNullOrEmpty(this.QuietUninstallString);

        }
        return true;
    }
    private void LoadInstallInfo()
    {
        RegistryKey registryKey = null;
        try
        {
            // The current-user key is tried first; LocalMachine is consulted only when it is
            // absent, and if neither exists the method returns with every field unchanged.
            RegistryKey currentUserKey =
                Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703050198) + this.ProductCode);

            if (currentUserKey != null)
            {
                registryKey = currentUserKey;
            }
            else
            {
                if ((registryKey = Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703050198) + this.ProductCode)) == null)
                {
                    return;
                }
            }
            byte[] headerBytes = (byte[])registryKey.GetValue(StringResolver.ResolveString(-1703032953));
            // Pinning keeps the byte array at a fixed address while Marshal.PtrToStructure copies
            // its bytes into the struct laid out by InstallInfoHeader.
            GCHandle pinnedBytes = GCHandle.Alloc(headerBytes, GCHandleType.Pinned);
            IntPtr address = pinnedBytes.AddrOfPinnedObject();
            InstalledProgram.InstallInfoHeader header = (InstalledProgram.InstallInfoHeader)Marshal.PtrToStructure(address, typeof(InstalledProgram.InstallInfoHeader));
            // Reached only after the copy succeeded, so Loaded and KeyPath describe a key whose
            // header was actually read.
            this.Loaded = true;
            this.KeyPath = registryKey.ToString();
            this.EstimatedSize = header.Size;
            this.Build = header.Revision;
            this.InstallDate = InstalledProgram.FileTimeToDateTime(header.InstallTime);
            // Notes is taken from the header only when Flag is 1; otherwise it keeps its earlier
            // value.
            if (header.Flag == 1U)
            {
                this.Notes = header.Text;
            }
            if (pinnedBytes.IsAllocated)
            {
                pinnedBytes.Free();
            }
            registryKey.Close();
        }
        catch
        {
            // Any exception in the steps above resets the loaded details to empty values; KeyPath
            // is left as it was.
            this.Loaded = false;
            this.EstimatedSize = 0L;
            this.Build = 0U;
            this.InstallDate = DateTime.MinValue;
            this.Notes = string.Empty;
        }
    }
    /// <summary>
    /// Prefers UninstallString over QuietUninstallString. Returns true only when a process was
    /// started and waited on without an exception, whatever its exit code; with no command it
    /// returns false, even when the user agrees and the registry entry is removed.
    /// </summary>
    public bool Uninstall()
    {
        string command = string.Empty;
        if (!string.IsNullOrEmpty(this.UninstallString))
        {
            command = this.UninstallString;
        }
        else
        {
            if (!string.IsNullOrEmpty(this.QuietUninstallString))
            {
                command = this.QuietUninstallString;
            }
        }
        bool result;
        if (string.IsNullOrEmpty(command))
        {
            if (MessageBox.Show(ResourceStrings.LocalizedString303(), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                this.RemoveRegistryEntry();
            }
            result = false;
        }
        else
        {
            try
            {
                Process process;
                if (this.CanRunUninstall())
                {
                    // Everything after the first space becomes the arguments: for "a.exe /x {id}"
                    // they are "/x {id}". With no space IndexOf gives -1, so the whole command is
                    // passed.
                    string arguments = command.Substring(command.IndexOf(' ') + 1);
                    process = Process.Start(StringResolver.ResolveString(-1703032909), arguments);
                    // Blocks the calling thread until the started process exits.
                    process.WaitForExit();
                }
                else
                {
                    // The command line is split into its file and arguments, since Process.Start
                    // takes a single string as a file name.
                    string file, arguments;
                    Setup.Mutual.ExtractArguments(command, out file, out arguments, string.Empty, true);
                    process = Process.Start(file, arguments);
                    process.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(StringResolver.ResolveString(-1703045073), StringResolver.ResolveString(-1703032867), ex.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                result = false;
                return result;
            }
            // Shown once the process has exited, whatever exit code it returned.
            MessageBox.Show(StringResolver.ResolveString(-1703032890), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            result = true;
        }
        return result;
    }
    /// <summary>
    /// Deletes the entry's key, found again as a resolved base path plus KeyName under the recorded
    /// hive. Returns true and reports success also when the key was already gone; errors such as
    /// missing write access are shown to the user and give false.
    /// </summary>
    public bool RemoveRegistryEntry()
    {
        string keyName = StringResolver.ResolveString(-1703050141) + this.KeyName;
        try
        {
            // Opened writable only to test that the key exists, and closed again.
            bool exists;
            using (RegistryKey key = this.hive.OpenSubKey(keyName, true))
            {
                exists = key != null;
            }
            if (exists)
            {
                this.hive.DeleteSubKeyTree(keyName);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(string.Format(StringResolver.ResolveString(-1703045650), StringResolver.ResolveString(-1703032854), ex.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }
        MessageBox.Show(StringResolver.ResolveString(-1703033066), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return true;
    }
    public override string ToString()
    {
        return this.DisplayName;
    }
    public static DateTime FileTimeToDateTime(System.Runtime.InteropServices.ComTypes.FILETIME time)
    {
        DateTime result = DateTime.MaxValue;
        // Joins the two 32-bit halves into one 64-bit count; the low half is cast to uint first so
        // a value such as -1 adds 4294967295 instead of subtracting 1.
        long fileTime = ((long)time.dwHighDateTime << 32) + (long)((uint)time.dwLowDateTime);
        try
        {
            result = DateTime.FromFileTimeUtc(fileTime);
        }
        catch (ArgumentOutOfRangeException)
        {
            result = DateTime.MaxValue;
        }
        return result;
    }
    /// <summary>
    /// A null DisplayName sorts before every name, whichever side it is on. A null other throws
    /// NullReferenceException.
    /// </summary>
    public int CompareTo(InstalledProgram other)
    {
        return string.Compare(this.DisplayName, other.DisplayName);
    }
    /// <summary>
    /// Compares only the last segment of the key names, so same-named keys under different hives
    /// count as the same; a null other throws.
    /// </summary>
    public bool IsSameKey(InstalledProgram other)
    {
        return other.KeyName == this.KeyName;
    }

    /// <summary>
    /// The numeric fields take 28 bytes (4 + 4 + 8 + 8 + 4) and Text takes 262 UTF-16 characters,
    /// 524 bytes, which gives the declared Size of 552.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Size = 552)]
    internal struct InstallInfoHeader
    {
        public uint Reserved;
        public uint Flag;
        public long Size;
        public System.Runtime.InteropServices.ComTypes.FILETIME InstallTime;
        public uint Revision;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 262)]
        public string Text;
    }
}
