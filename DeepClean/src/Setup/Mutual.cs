using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace Setup
{
    /// <summary>
    /// Shared by the program and the installer's dialog: the Windows version, the file and registry
    /// tests of the registry scan, the record of cleaned items, the junk cleaner's summary file,
    /// the per-user settings (language, registered key, start with Windows) and the licence.
    /// Per-user settings live under HKCU\Software\{CompanyNameNoSpace}\{LabelNameNoSpace}; files
    /// live in a folder named LabelNameNoSpace under the user's application data or documents.
    /// </summary>
    public static class Mutual
    {
        /// <summary>
        /// Kind of a cleaned item. Registry entries are recorded with the default kind 0, files with
        /// 1 (the temp-file cleaner casts the number), recycle bin items with Kosnica.
        /// </summary>
        public enum TipOcisceneStavke
        {
            Registar = 0,
            Datoteka = 1,
            Kosnica = 2
        }

        /// <summary>
        /// Same literal as SettingsStore.ExclusionSeparator(), which 001 cannot reference.
        /// </summary>
        private const string ExclusionSeparator = "\r\n";
        private const string SettingsKeyPath = @"Software\" + LabelSetup.CompanyNameNoSpace + @"\" + LabelSetup.LabelNameNoSpace;
        private const string RunKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string AppPathsKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\";
        private const string LanguageValue = "Language";
        private const string KeyValue = "RegisteredKey";

        public const string ErrorFileSeparator = "||";
        public const string ErrorFileEndSeparator = "##";

        #region Windows version

        public static bool Is64BitOS
        {
            get { return Environment.Is64BitOperatingSystem; }
        }

        public static bool IsXp
        {
            get { return IsWindows && Environment.OSVersion.Version.Major == 5; }
        }

        public static bool VistaAndAbove
        {
            get { return IsWindows && Environment.OSVersion.Version >= new Version(6, 0); }
        }

        public static bool SevenAndAbove
        {
            get { return IsWindows && Environment.OSVersion.Version >= new Version(6, 1); }
        }

        /// <summary>
        /// Windows 8 or later.
        /// </summary>
        public static bool IsWin8
        {
            get { return IsWindows && Environment.OSVersion.Version >= new Version(6, 2); }
        }

        private static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        #endregion

        #region Paths and command lines

        /// <summary>
        /// True when the path, or the file of a quoted command line, is an existing file or folder.
        /// It is also true, so that nothing is reported, for a path on the exclusion list and, when
        /// removable media are not scanned, for a path on a removable drive.
        /// </summary>
        public static bool FileExists(string path, string exclusionList, bool scanRemovable)
        {
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }
            string arguments;
            string file = SplitCommand(path, out arguments);
            if (IsOnIgnoreList(file, exclusionList) || (!scanRemovable && IsOnRemovableDrive(file)))
            {
                return true;
            }
            return File.Exists(file) || Directory.Exists(file);
        }

        /// <summary>
        /// An icon is given as "file", "file,index" or "@file,-id". A file without a folder is
        /// looked for where Windows finds it.
        /// </summary>
        public static bool IconExists(string iconPath, string exclusionList, bool scanRemovable)
        {
            string arguments;
            string file = SplitCommand(iconPath, out arguments).TrimStart('@');
            int comma = file.LastIndexOf(',');
            int index;
            if (comma > 0 && int.TryParse(file.Substring(comma + 1), out index))
            {
                file = file.Substring(0, comma);
            }
            return FileExists(file, exclusionList, scanRemovable) || InProc32_FileWithoutPath(file);
        }

        /// <summary>
        /// True when the path (a file, folder or registry key path) starts with the path of an entry
        /// of the exclusion list. Entries are separated as SettingsStore keeps them; an entry made by
        /// the exclusions page reads "type#path", and its path is the second field.
        /// </summary>
        public static bool IsOnIgnoreList(string path, string exclusionList)
        {
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(exclusionList))
            {
                return false;
            }
            string arguments;
            string file = SplitCommand(path, out arguments);
            foreach (string entry in exclusionList.Split(new[] { ExclusionSeparator }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = entry.Split('#');
                string excluded = fields.Length > 1 ? fields[1] : entry;
                if (excluded.Length > 0 && file.StartsWith(excluded, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Looks the program name up in the registered application paths of the machine and tests
        /// the file found there.
        /// </summary>
        public static bool FileExistsInHKLM(string name, string exclusionList, bool scanRemovable)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(AppPathsKeyPath + name))
            {
                string path = key == null ? null : key.GetValue(string.Empty) as string;
                return FileExists(path, exclusionList, scanRemovable);
            }
        }

        /// <summary>
        /// A file named without a folder (as registered in-process servers often are) is found in
        /// the Windows system folder or the Windows folder.
        /// </summary>
        public static bool InProc32_FileWithoutPath(string name)
        {
            foreach (string folder in new[] { Environment.SystemDirectory, Environment.GetFolderPath(Environment.SpecialFolder.Windows) })
            {
                if (!string.IsNullOrEmpty(folder) && File.Exists(folder + Path.DirectorySeparatorChar + name))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Splits a command line into its file and arguments. An unquoted file may hold spaces, so
        /// it ends at the first space where the text before it is an existing file, e.g.
        /// C:\Program Files\App\app.exe /s gives the file and "/s". True when such a file exists.
        /// </summary>
        public static bool ExtractArguments(string command, out string file, out string arguments, string exclusionList, bool scanRemovable)
        {
            file = SplitCommand(command, out arguments);
            if (arguments.Length > 0)
            {
                return FileExists(file, exclusionList, scanRemovable);
            }
            string text = file;
            for (int space = text.IndexOf(' '); space > 0; space = text.IndexOf(' ', space + 1))
            {
                if (FileExists(text.Substring(0, space), exclusionList, scanRemovable))
                {
                    file = text.Substring(0, space);
                    arguments = text.Substring(space + 1).Trim();
                    return true;
                }
            }
            return FileExists(text, exclusionList, scanRemovable);
        }

        /// <summary>
        /// Splits a command line at its first space into a program and its arguments, for programs
        /// named without a folder (e.g. rundll32.exe shell32.dll,Control_RunDLL). True when the
        /// program, with or without ".exe", is found where Windows finds it.
        /// </summary>
        public static bool ExtractArguments2(string command, out string file, out string arguments)
        {
            file = SplitCommand(command, out arguments);
            int space = file.IndexOf(' ');
            if (arguments.Length == 0 && space > 0)
            {
                arguments = file.Substring(space + 1).Trim();
                file = file.Substring(0, space);
            }
            return InProc32_FileWithoutPath(file) || InProc32_FileWithoutPath(file + ".exe");
        }

        /// <summary>
        /// Expands environment variables; a command starting with a quote gives the quoted file and
        /// the rest as arguments, any other text is returned whole with no arguments.
        /// </summary>
        private static string SplitCommand(string command, out string arguments)
        {
            string text = Environment.ExpandEnvironmentVariables(command ?? string.Empty).Trim();
            arguments = string.Empty;
            int end = text.StartsWith("\"") ? text.IndexOf('"', 1) : -1;
            if (end < 0)
            {
                return text.Trim('"');
            }
            arguments = text.Substring(end + 1).Trim();
            return text.Substring(1, end - 1);
        }

        private static bool IsOnRemovableDrive(string path)
        {
            try
            {
                string root = Path.GetPathRoot(path);
                return !string.IsNullOrEmpty(root) && new DriveInfo(root).DriveType == DriveType.Removable;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        #endregion

        #region Registry

        /// <summary>
        /// Opens a key for writing under a hive given by name (HKEY_LOCAL_MACHINE or HKLM, ...). An
        /// empty sub key gives the hive itself; an unknown hive or a key that cannot be opened gives
        /// null.
        /// </summary>
        public static RegistryKey RegOpenKey(string root, string subKey)
        {
            RegistryKey hive;
            try
            {
                hive = RegistryKey.OpenBaseKey(DeepClean.Win32.ShortStringToHive(root ?? string.Empty), RegistryView.Default);
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
            if (string.IsNullOrEmpty(subKey))
            {
                return hive;
            }
            try
            {
                using (hive)
                {
                    return hive.OpenSubKey(subKey, true);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteErrorLog(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// A value's data as text: strings as stored (variables not expanded), several strings
        /// joined by spaces, binary data as hex bytes ("0A FF"), numbers in decimal.
        /// </summary>
        public static string RegConvertXValueToString(RegistryKey key, string valueName)
        {
            object value = key.GetValue(valueName, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
            string[] strings = value as string[];
            if (strings != null)
            {
                return string.Join(" ", strings);
            }
            byte[] bytes = value as byte[];
            if (bytes != null)
            {
                return BitConverter.ToString(bytes).Replace('-', ' ');
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
        }

        #endregion

        #region Cleaned items

        /// <summary>
        /// Records an item as cleaned now. Files give only their path; registry entries give the
        /// root, sub key and value name.
        /// </summary>
        public static void OnoStoJePocisceno(TipOcisceneStavke kind, string path, string subKey = null, string valueName = null)
        {
            ZapisOciscenihStavki record = new ZapisOciscenihStavki(kind, path, subKey, valueName, DateTime.Now);
            File.AppendAllText(CleanedItemsPath, record + Environment.NewLine);
        }

        /// <summary>
        /// The recorded items of one kind, oldest first.
        /// </summary>
        public static List<ZapisOciscenihStavki> UbaciZapisOciscenihStavaka(TipOcisceneStavke kind)
        {
            List<ZapisOciscenihStavki> records = new List<ZapisOciscenihStavki>();
            if (!File.Exists(CleanedItemsPath))
            {
                return records;
            }
            foreach (string line in File.ReadAllLines(CleanedItemsPath))
            {
                ZapisOciscenihStavki record = ZapisOciscenihStavki.Parse(line);
                if (record != null && record.Kind == kind)
                {
                    records.Add(record);
                }
            }
            return records;
        }

        /// <summary>
        /// True when the records hold this item (path compared without case) cleaned less than five
        /// days ago. Null and empty sub keys or value names are the same.
        /// </summary>
        public static bool IsFixedFiveDaysAgo(TipOcisceneStavke kind, string path, string subKey, string valueName, List<ZapisOciscenihStavki> records)
        {
            DateTime since = DateTime.Now.AddDays(-5);
            return records.Any(record => record.Kind == kind && record.Time > since &&
                string.Equals(record.Path, path ?? string.Empty, StringComparison.OrdinalIgnoreCase) &&
                record.SubKey == (subKey ?? string.Empty) && record.ValueName == (valueName ?? string.Empty));
        }

        #endregion

        #region Files and text

        /// <summary>
        /// True when the file is gone afterwards; a file that cannot be deleted is logged.
        /// </summary>
        public static bool DeleteFile(string path)
        {
            try
            {
                File.Delete(path);
                return true;
            }
            catch (Exception ex)
            {
                Logger.WriteErrorLog(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A table cell as a number; an empty cell or text that is not a whole number gives 0.
        /// </summary>
        public static long AsLong(object value)
        {
            long result;
            return long.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        /// <summary>
        /// A byte count as the shell shows it: "532 bytes", then three significant digits with a
        /// unit, e.g. "1.20 KB", "34.5 MB", "128 GB".
        /// </summary>
        public static string StrFormatByteSize(long size)
        {
            string[] units = { "KB", "MB", "GB", "TB", "PB", "EB" };
            if (size < 1024)
            {
                return size.ToString(CultureInfo.CurrentCulture) + " bytes";
            }
            double value = size / 1024.0;
            int unit = 0;
            while (value >= 1024 && unit < units.Length - 1)
            {
                value /= 1024;
                unit++;
            }
            string format = value < 10 ? "0.00" : value < 100 ? "0.0" : "0";
            return value.ToString(format, CultureInfo.CurrentCulture) + " " + units[unit];
        }

        #endregion

        #region Junk cleaner summary

        /// <summary>
        /// The junk cleaner writes its summary here, the error count and the size text each placed
        /// between ErrorFileSeparator and ErrorFileEndSeparator in a format of its own.
        /// </summary>
        public static string DeepCleanErrorsPath
        {
            get { return Path.Combine(UserFolder(Environment.SpecialFolder.ApplicationData), "DeepCleanErrors.txt"); }
        }

        public static int DeepCleanerErrorCount
        {
            get
            {
                Match summary = ReadSummary();
                return summary.Success ? int.Parse(summary.Groups[1].Value, CultureInfo.InvariantCulture) : 0;
            }
        }

        public static string DeepCleanerSize
        {
            get
            {
                Match summary = ReadSummary();
                return summary.Success ? summary.Groups[2].Value.Trim() : string.Empty;
            }
        }

        /// <summary>
        /// Forgets the last summary, so the next reading finds no errors.
        /// </summary>
        public static void ClearAndSaveAsNoRegistryErrors()
        {
            DeleteFile(DeepCleanErrorsPath);
        }

        /// <summary>
        /// Between the first separator and the end separator after it: the count is the first whole
        /// number, the size the text from the next digit on, e.g. "5|| 1.20 MB" or
        /// "5 items, 1.20 MB" give 5 and "1.20 MB".
        /// </summary>
        private static Match ReadSummary()
        {
            string text = File.Exists(DeepCleanErrorsPath) ? File.ReadAllText(DeepCleanErrorsPath) : string.Empty;
            int start = text.IndexOf(ErrorFileSeparator, StringComparison.Ordinal);
            int end = start < 0 ? -1 : text.IndexOf(ErrorFileEndSeparator, start + ErrorFileSeparator.Length, StringComparison.Ordinal);
            if (end < 0)
            {
                return Match.Empty;
            }
            start += ErrorFileSeparator.Length;
            return Regex.Match(text.Substring(start, end - start), @"^\D*(\d+)\D*(.*)$", RegexOptions.Singleline);
        }

        #endregion

        #region Places

        /// <summary>
        /// The program's folder under the user's documents (backups are kept there).
        /// </summary>
        public static string DocumentsFolder
        {
            get { return UserFolder(Environment.SpecialFolder.MyDocuments); }
        }

        public static string LogPath
        {
            get { return Path.Combine(UserFolder(Environment.SpecialFolder.ApplicationData), "Errors.log"); }
        }

        public static string CleanedItemsPath
        {
            get { return Path.Combine(UserFolder(Environment.SpecialFolder.ApplicationData), "CleanedItems.txt"); }
        }

        /// <summary>
        /// The program's folder under a special folder, made when missing.
        /// </summary>
        private static string UserFolder(Environment.SpecialFolder folder)
        {
            return Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(folder), LabelSetup.LabelNameNoSpace)).FullName;
        }

        #endregion

        #region Per-user settings

        /// <summary>
        /// The language chosen with SaveLang, or else the culture of the user's Windows, as a
        /// culture name (e.g. "de-DE").
        /// </summary>
        public static string MyCultureInfo()
        {
            string language = ReadUserValue(LanguageValue);
            return string.IsNullOrEmpty(language) ? CultureInfo.CurrentUICulture.Name : language;
        }

        public static void SaveLang(string culture)
        {
            WriteUserValue(LanguageValue, culture);
        }

        /// <summary>
        /// Adds or removes the user's Run value, named LabelNameNoSpace, that starts the program
        /// with Windows.
        /// </summary>
        public static void EnableDisableOnStartup(bool enable, string exePath)
        {
            using (RegistryKey run = Registry.CurrentUser.CreateSubKey(RunKeyPath))
            {
                if (enable)
                {
                    run.SetValue(LabelSetup.LabelNameNoSpace, "\"" + exePath + "\"");
                }
                else
                {
                    run.DeleteValue(LabelSetup.LabelNameNoSpace, false);
                }
            }
        }

        /// <summary>
        /// The key kept by SaveRegistrationLocalAndRemote, or null when none is kept.
        /// </summary>
        public static string RegisteredKey
        {
            get { return ReadUserValue(KeyValue); }
        }

        private static string ReadUserValue(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SettingsKeyPath))
            {
                return key == null ? null : key.GetValue(name) as string;
            }
        }

        private static void WriteUserValue(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKeyPath))
            {
                key.SetValue(name, value ?? string.Empty);
            }
        }

        #endregion

        #region Product and licence

        public static string VersionString
        {
            get { return (Assembly.GetEntryAssembly() ?? typeof(Mutual).Assembly).GetName().Version.ToString(); }
        }

        /// <summary>
        /// Opens the link in the system's browser when there is one. Every caller passes false for
        /// the flag and nothing shows what true would change, so it is not used.
        /// </summary>
        public static void GotoWebConditional(string url, bool flag)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                Logger.WriteErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// Newer versions are announced by the product's back-office server, which cannot be had
        /// (the BackOffice stand-in does not reach it), so no update is ever known to be available.
        /// </summary>
        public static bool UpdateAvailable()
        {
            return false;
        }

        /// <summary>
        /// The form of a key only: four groups of five letters or digits joined by '-', as the
        /// activation dialog splits it into its four boxes.
        /// </summary>
        public static bool CheckKey(string key)
        {
            return key != null && Regex.IsMatch(key, @"^[A-Za-z0-9]{5}(-[A-Za-z0-9]{5}){3}\z");
        }

        /// <summary>
        /// Registers the key with the back office and keeps it for this user only when the back
        /// office accepts it. The result is what the program stores as its registered state.
        /// </summary>
        public static bool SaveRegistrationLocalAndRemote(string key)
        {
            if (!new BackOffice(key).CheckKey(key, false))
            {
                return false;
            }
            WriteUserValue(KeyValue, key);
            return true;
        }

        #endregion
    }
}
