/*
 * Exports registry keys to markup, imports them back, and deletes registry values or whole
 * subtrees, using RegistryKey objects together with raw advapi32 calls on 32-bit handles.
 * GetKeyHandle pulls those handles out of an open RegistryKey by reflection. Export opens the
 * start key and writes enclosing elements through XmlElementWriter to a LogWriter. ExportValues
 * then recurses through the subkeys, getting value text from ReadValues and FormatValue and
 * escaping it with EscapeText. Import runs the reverse: MarkupReader tokens drive a stack of
 * KeyEntry items, keys are opened or created by OpenOrCreateKey, and each value is parsed by
 * ParseValue and written by WriteValue. ProcessItems deletes the items it is given and reports
 * progress to handlers added through Subscribe.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using SystemCarePro;
using System.Threading;
using Microsoft.Win32;

public sealed class RegistryHelper {

    /// <summary>
    /// Handlers get the argument ProcessItems passes, which is the running count of items handled
    /// (1, 2, 3, …), not a share of the total.
    /// </summary>
    public delegate void ProgressHandler(int Percentage);
    /// <summary>
    /// Combined list of progress handlers, or null when none is subscribed. Subscribe and
    /// Unsubscribe replace it by compare-exchange, and ProcessItems copies it to a local before
    /// each call.
    /// </summary>
    ProgressHandler percentEvent;

    /// <summary>
    /// One level of a key path during import. The first entry in ImportRegistry's list names the
    /// root hive, and each later entry names one subkey segment. It is a struct, so a copy taken
    /// from the list must be stored again for a change to stick.
    /// </summary>
    public struct KeyEntry
    {
        public string Name;
        public RegistryKey Key;
    }

    #region Advapi32.dll DllImportovi

    /// <summary>
    /// Every import here passes handles as Int32, matching the int that GetKeyHandle returns. Each
    /// call returns 0 on success and a Win32 error code otherwise. ExportValues uses this one to
    /// open each child found by RegEnumKeyEx and closes it with RegCloseKey.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "RegOpenKey")]
    public static extern int RegOpenKey(
        Int32 keyType,
        String subKey,
        ref Int32 hkResult);

    [DllImport("advapi32.dll", EntryPoint = "RegCloseKey")]
    public static extern int RegCloseKey(
        Int32 hKey);

    /// <summary>
    /// ReadValues and ExportValues call this with a null class buffer to learn the subkey and value
    /// counts and the longest name and data lengths, which size their buffers. The longest-name
    /// lengths leave out the terminating zero, which is why callers add 1.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "RegQueryInfoKey")]
    public static extern int RegQueryInfoKey(
        Int32 hKey,
        String lpClass,
        ref Int32 lpcbClass,
        Int32 lpReserved,
        ref Int32 lpcSubKeys,
        ref Int32 lpcbMaxSubKeyLen,
        ref Int32 lpcbMaxClassLen,
        ref Int32 lpcValues,
        ref Int32 lpcbMaxValueNameLen,
        ref Int32 lpcbMaxValueLen,
        ref Int32 lpcbSecurityDescriptor,
        ref System.Runtime.InteropServices.ComTypes.FILETIME lpftLastWriteTime);

    /// <summary>
    /// With no CharSet given, DllImport marshals as Ansi and binds the ANSI entry point. Value
    /// names therefore arrive as one byte per character in lpValueName, and ReadValues decodes them
    /// with Encoding.ASCII.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "RegEnumValue")]
    public static extern Int32 RegEnumValue(
        Int32 hKey,
        Int32 dwIndex,
        Byte[] lpValueName,
        ref Int32 lpcchValueName,
        IntPtr lpReserved,
        ref Int32 lpType,
        IntPtr lpData,
        ref Int32 lpcbData);

    /// <summary>
    /// lpName is passed as ref to the first byte of a caller buffer, so the API writes the subkey
    /// name straight into that array. lpcbName gives the buffer size on entry and the name length
    /// on return.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "RegEnumKeyEx")]
    public static extern Int32 RegEnumKeyEx(
                        int hKey,
                        int iSubKey,
                        ref byte lpName,
                        ref Int32 lpcbName,
                        Int32 lpReserved,
                        String lpClass,
                        ref Int32 lpcbClass,
                        ref System.Runtime.InteropServices.ComTypes.FILETIME lpftLastWriteTime);


    /// <summary>
    /// lpData is passed as ref to the first element of the byte array, so cbData must be the full
    /// array length. WriteValue passes bytes.Length.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "RegSetValueEx")]
    public static extern Int32 RegSetValueEx(
        Int32 hKey,
        String lpValueName,
        Int32 Reserved,
        Int32 dwType,
        ref Byte lpData,
        Int32 cbData);

    [DllImport("advapi32.dll", EntryPoint = "RegDeleteValue")]
    public static extern Int32 RegDeleteValue(
        Int32 hKey,
        String lpValueName);

    [DllImport("advapi32.dll", EntryPoint = "RegDeleteKey")]
    public static extern Int32 RegDeleteKey(
        Int32 hKey,
        String subKey);

    /// <summary>
    /// DeleteTree passes a null lpszSubKey, which clears the subkeys and values of hKey itself
    /// while leaving the key in place.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "RegDeleteTree")]
    public static extern Int32 RegDeleteTree(
        Int32 hKey,
        String lpszSubKey);
    #endregion

    #region === Progress subscription ===

    /// <summary>
    /// Adds a handler without a lock. It reads the current list, builds the combined list, and
    /// stores it only if the field still holds what was read. If another thread changed the field
    /// in between, the loop retries using that newer list.
    /// </summary>
    public void Subscribe(ProgressHandler handler)
    {
        ProgressHandler current = percentEvent;
        ProgressHandler original;
        do
        {
            original = current;
            ProgressHandler combined = (ProgressHandler)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange(ref percentEvent, combined, original);
        } while (current != original);
    }

    /// <summary>
    /// Same retry loop as Subscribe. Delegate.Remove drops the last occurrence of handler, leaves
    /// the list unchanged when handler is absent, and yields null once the last handler is removed.
    /// </summary>
    public void Unsubscribe(ProgressHandler handler)
    {
        ProgressHandler current = percentEvent;
        ProgressHandler original;
        do
        {
            original = current;
            ProgressHandler reduced = (ProgressHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange(ref percentEvent, reduced, original);
        } while (current != original);
    }

    #endregion

    #region === GetKeyHandle ===

    /// <summary>
    /// Reads a non-public instance field, whose name comes from StringResolver, as a SafeHandle and
    /// returns the raw handle as an int. The RegistryKey still owns the handle, so it is valid only
    /// until that key is closed, and callers must not close it themselves. ExportKey and
    /// ImportRegistry call this only while their key is open.
    /// </summary>
    public static int GetKeyHandle(RegistryKey key)
    {
        FieldInfo field = key.GetType().GetField(StringResolver.ResolveString(-1703035252), BindingFlags.Instance | BindingFlags.NonPublic);
        SafeHandle handle = (SafeHandle)field.GetValue(key);
        return handle.DangerousGetHandle().ToInt32();
    }

    #endregion

    #region === ReadValues ===

    /// <summary>
    /// Returns one ScanEntry per value of hKey, each carrying the value name, its text from
    /// FormatValue, and the type code. ExportValues reads these back through GetItemName,
    /// GetItemPath and GetItemSize. An entry under the default-value name is always present, added
    /// as a placeholder when the key has none.
    /// </summary>
    private ArrayList ReadValues(int hKey)
    {
        ArrayList entries = new ArrayList();
        int classLength = 0;
        int subKeyCount = 0;
        int maxSubKeyLength = 0;
        int maxClassLength = 0;
        int valueCount = 0;
        int maxValueNameLength = 0;
        int maxValueLength = 0;
        int securityDescriptor = 0;
        System.Runtime.InteropServices.ComTypes.FILETIME lastWriteTime = default(System.Runtime.InteropServices.ComTypes.FILETIME);
        int result = RegQueryInfoKey(hKey, null, ref classLength, 0, ref subKeyCount, ref maxSubKeyLength, ref maxClassLength, ref valueCount, ref maxValueNameLength, ref maxValueLength, ref securityDescriptor, ref lastWriteTime);
        // The buffer is sized to the longest name plus one byte for the terminating zero, and it
        // is reused for every value.
        byte[] nameBuffer = new byte[maxValueNameLength + 1];
        string defaultName = StringResolver.ResolveString(-1703056095);
        string defaultValue = StringResolver.ResolveString(-1703056047);
        ScanEntry entry;

        // A failed query, a count of 0, or a count of -1 skips enumeration, but the default
        // placeholder is still added below.
        if (!(valueCount == 0 || valueCount == -1 || result != 0))
        {
            for (int index = 0; index < valueCount; index++)
            {
                // Both lengths are reset on every pass because RegEnumValue overwrites them with
                // the actual sizes. Without the reset, a short name would shrink the buffer size
                // declared on the next call.
                int nameLength = maxValueNameLength + 1;
                int dataLength = maxValueLength + 1;
                int type = 0;
                nameBuffer[0] = 0;
                string name = string.Empty;
                // Each value gets a fresh unmanaged buffer, which is freed at the end of the same
                // pass whether or not the call succeeded.
                IntPtr data = Marshal.AllocHGlobal(dataLength);
                result = RegEnumValue(hKey, index, nameBuffer, ref nameLength, IntPtr.Zero, ref type, data, ref dataLength);
                // The copy is one byte longer than the data returned, so for empty data
                // dataBytes[0] exists and is zero. That lets the check below read it safely.
                byte[] dataBytes = new byte[dataLength + 1];
                Marshal.Copy(data, dataBytes, 0, dataLength);
                if (result == 0)
                {
                    entry = new ScanEntry();
                    // name is still empty here, so this branch is chosen only by a returned name
                    // length of 0, which is the unnamed default value.
                    if (nameLength == 0 && string.IsNullOrEmpty(name))
                    {
                        // An empty default value gets the placeholder text instead of formatted
                        // data, which lets ExportValues recognise it and skip it.
                        if (dataLength == 0 && dataBytes[0] == 0)
                        {
                            entry.Update(defaultName, defaultValue, type);
                        }
                        else
                        {
                            entry.Update(defaultName, FormatValue(type, dataBytes, dataLength), type);
                        }
                    }
                    else
                    {
                        // Bytes above 127 are decoded by Encoding.ASCII as '?', so non-ASCII value
                        // names lose those characters.
                        Encoding ascii = Encoding.ASCII;
                        char[] chars = new char[ascii.GetCharCount(nameBuffer, 0, nameLength)];
                        ascii.GetChars(nameBuffer, 0, nameLength, chars, 0);
                        name = new string(chars);
                        entry.Update(name, FormatValue(type, dataBytes, dataLength), type);
                    }
                    entries.Add(entry);
                }
                Marshal.FreeHGlobal(data);
            }
        }

        // Looks for a default entry by exact name. For a key holding only values A and B, the
        // result becomes [default placeholder, A, B], with the placeholder typed 1 and inserted at
        // index 0.
        bool hasDefault = false;
        int position = 0;
        while (!hasDefault && position < entries.Count)
        {
            entry = (ScanEntry)entries[position++];
            hasDefault = entry.GetItemName().CompareTo(defaultName) == 0;
        }
        if (!hasDefault)
        {
            entry = new ScanEntry();
            entry.Update(defaultName, defaultValue, 1);
            entries.Insert(0, entry);
        }
        return entries;
    }

    #endregion

    #region === Text conversion ===

    /// <summary>
    /// Builds the escaped text one character at a time, replacing the five special characters with
    /// their sequences. Every other character is copied unchanged before the ASCII pass at the end.
    /// </summary>
    private string EscapeText(string text)
    {
        string result = string.Empty;
        if (text.Length == 0)
        {
            return result;
        }
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            // '&', '"', '<', '\'' and '>' are escaped, since MarkupReader ends an attribute value at
            // each quote and at '>'. UnescapeText must undo these same five sequences.
            if (c == '&')
            {
                result += StringResolver.ResolveString(-1703056001);
            }
            else if (c == '"')
            {
                result += StringResolver.ResolveString(-1703056013);
            }
            else if (c == '<')
            {
                result += StringResolver.ResolveString(-1703056032);
            }
            else if (c == '\'')
            {
                result += "&apos;";
            }
            else if (c == '>')
            {
                result += "&gt;";
            }
            else
            {
                result = string.Concat(result, c);
            }
        }
        // AsciiToUtf8 first encodes with ASCII, so any character above 127 in the escaped text
        // comes back as '?'.
        return AsciiToUtf8(result);
    }

    /// <summary>
    /// ASCII bytes are already valid UTF-8, so the conversion leaves them unchanged. The net effect
    /// of the round trip is only that non-ASCII characters become '?'.
    /// </summary>
    private string AsciiToUtf8(string text)
    {
        Encoding ascii = Encoding.ASCII;
        Encoding utf8 = Encoding.UTF8;
        byte[] asciiBytes = ascii.GetBytes(text);
        byte[] utf8Bytes = Encoding.Convert(ascii, utf8, asciiBytes);
        char[] chars = new char[utf8.GetCharCount(utf8Bytes, 0, utf8Bytes.Length)];
        utf8.GetChars(utf8Bytes, 0, utf8Bytes.Length, chars, 0);
        return new string(chars);
    }

    private string UnescapeText(string text)
    {
        string result = string.Empty;
        if (text.Length == 0)
        {
            return result;
        }
        // The replacement strings are cut with fixed lengths of 4, 6 and 5 characters (6 and 4 for
        // the apostrophe and '>'), which must match the escape sequences that EscapeText produces. Ampersand is undone last, so an
        // escaped '&' is not decoded a second time into another character.
        result = Utf8ToAscii(text);
        int position;
        // Each loop searches again from the start after every replacement and stops when the
        // sequence no longer occurs.
        while ((position = result.IndexOf(StringResolver.ResolveString(-1703056032), 0)) > -1)
        {
            result = result.Substring(0, position) + StringResolver.ResolveString(-1703056881) + result.Substring(position + 4);
        }
        while ((position = result.IndexOf(StringResolver.ResolveString(-1703056013), 0)) > -1)
        {
            result = result.Substring(0, position) + StringResolver.ResolveString(-1703018845) + result.Substring(position + 6);
        }
        while ((position = result.IndexOf("&apos;", 0)) > -1)
        {
            result = result.Substring(0, position) + "'" + result.Substring(position + 6);
        }
        // Example: "a&gt;b" finds the sequence at position 1, then joins "a" + ">" + Substring(5),
        // which is "b", giving "a>b".
        while ((position = result.IndexOf("&gt;", 0)) > -1)
        {
            result = result.Substring(0, position) + ">" + result.Substring(position + 4);
        }
        // The search goes on after each '&' put back, so a decoded '&' is not decoded again.
        position = 0;
        while ((position = result.IndexOf(StringResolver.ResolveString(-1703056001), position)) > -1)
        {
            result = result.Substring(0, position) + StringResolver.ResolveString(-1703056229) + result.Substring(position + 5);
            // Stepping one past the restored character resumes the search after it.
            position++;
        }
        return result;
    }

    /// <summary>
    /// Any character outside ASCII is encoded to '?' on the way through, so the result holds only
    /// ASCII characters.
    /// </summary>
    private string Utf8ToAscii(string text)
    {
        Encoding ascii = Encoding.ASCII;
        Encoding utf8 = Encoding.UTF8;
        byte[] utf8Bytes = utf8.GetBytes(text);
        byte[] asciiBytes = Encoding.Convert(utf8, ascii, utf8Bytes);
        char[] chars = new char[ascii.GetCharCount(asciiBytes, 0, asciiBytes.Length)];
        ascii.GetChars(asciiBytes, 0, asciiBytes.Length, chars, 0);
        return new string(chars);
    }

    #endregion

    #region === Value conversion ===

    /// <summary>
    /// Turns raw value bytes into the text written on export, choosing the layout by type code.
    /// length is the data size RegEnumValue reported, and data is one byte longer. ParseValue
    /// reverses most of these layouts on import.
    /// </summary>
    private string FormatValue(int type, byte[] data, int length)
    {
        string text = string.Empty;
        Encoding ascii;
        char[] chars;
        switch (type)
        {
            // Byte-list types: each byte is formatted with the resolved format and joined with the
            // resolved separator, with no separator before the first byte.
            case 3:
            case 8:
            case 10:
                for (int i = 0; i < length; i++)
                {
                    string part = string.Format(StringResolver.ResolveString(-1703056237), data[i]);
                    if (text.Length > 0)
                    {
                        text += StringResolver.ResolveString(-1703045341);
                    }
                    text += part;
                }
                break;
            // Type 4 is shown with its four bytes from highest index to lowest, then as a number
            // read little-endian. Data 78 56 34 12 gives 0x12345678. The code needs at least four
            // bytes.
            case 4:
                text = string.Format(StringResolver.ResolveString(-1703056256), data[3], data[2], data[1], data[0]);
                uint littleEndian = (uint)data[3] << 24 | (uint)data[2] << 16 | (uint)data[1] << 8 | data[0];
                text += string.Format(StringResolver.ResolveString(-1703056223), littleEndian);
                break;
            // Type 5 reads the same four bytes in the opposite order. Data 12 34 56 78 gives
            // 0x12345678.
            case 5:
                text = string.Format(StringResolver.ResolveString(-1703056256), data[0], data[1], data[2], data[3]);
                uint bigEndian = (uint)data[0] << 24 | (uint)data[1] << 16 | (uint)data[2] << 8 | data[3];
                text += string.Format(StringResolver.ResolveString(-1703056223), bigEndian);
                break;
            // Eight bytes are printed from data[7] down to data[0], so the most significant byte
            // comes first.
            case 11:
                text = string.Format(StringResolver.ResolveString(-1703056172), data[7], data[6], data[5], data[4], data[3], data[2], data[1], data[0]);
                break;
            // The whole data array is treated as UTF-16 and converted to ASCII, without using
            // length.
            case 6:
                ascii = Encoding.ASCII;
                byte[] converted = Encoding.Convert(Encoding.Unicode, ascii, data);
                chars = new char[ascii.GetCharCount(converted, 0, converted.Length)];
                ascii.GetChars(converted, 0, converted.Length, chars, 0);
                text = new string(chars);
                break;
            // Each zero byte inside the list becomes the resolved separator text, and the last two
            // bytes, the terminators, are left out. Bytes 'a',0,'b',0,0 with length 5 loop over
            // indices 0 to 2, giving "a", the separator, then "b".
            case 7:
                for (int i = 0; i < length - 2; i++)
                {
                    if (data[i] == 0)
                    {
                        text += StringResolver.ResolveString(-1703056848);
                    }
                    else
                    {
                        text = string.Concat(text, (char)data[i]);
                    }
                }
                break;
            // All other types are decoded as ASCII over exactly length bytes, so a stored
            // terminating zero becomes a '\0' character in the text.
            default:
                ascii = Encoding.ASCII;
                chars = new char[ascii.GetCharCount(data, 0, length)];
                ascii.GetChars(data, 0, length, chars, 0);
                text = new string(chars);
                break;
        }
        return text;
    }

    /// <summary>
    /// Turns exported text back into bytes for RegSetValueEx. Types without a branch return null,
    /// which WriteValue treats as a failure.
    /// </summary>
    private byte[] ParseValue(string text, int type)
    {
        byte[] result = null;
        byte[] bytes;
        int count;
        if (type == 1 || type == 2)
        {
            // Whatever the resolved suffix is, its last byte is overwritten with 0, so the string
            // is written with a terminating zero.
            result = Encoding.ASCII.GetBytes(text.TrimEnd() + StringResolver.ResolveString(-1703045341));
            result[result.Length - 1] = 0;
        }
        else if (type == 3 || type == 8 || type == 10)
        {
            // Empty text still yields one zero byte, because WriteValue refuses an empty array.
            if (text.Length == 0)
            {
                result = new byte[1];
                result[0] = 0;
            }
            else
            {
                // Each byte takes two hex digits plus one separator character, apart from the last
                // byte. A 5-character text gives (5+1)/3 = 2 bytes, read from positions 0 and 3.
                count = (text.Length + 1) / 3;
                bytes = new byte[count];
                for (int position = 0, i = 0; i < count; position += 3, i++)
                {
                    bytes[i] = ParseHexByte(text[position], text[position + 1]);
                }
                result = bytes;
            }
        }
        else if (type == 4)
        {
            if (text.Length == 0)
            {
                result = new byte[4];
            }
            else
            {
                count = 4;
                bytes = new byte[count];
                // Skips a two-character prefix and reads eight hex digits. The first pair is
                // stored in bytes[3], so "..12345678" yields bytes 78 56 34 12, the order
                // FormatValue printed from.
                for (int position = 2, i = 0; i < count; position += 2, i++)
                {
                    bytes[count - 1 - i] = ParseHexByte(text[position], text[position + 1]);
                }
                result = bytes;
            }
        }
        else if (type == 11)
        {
            if (text.Length == 0)
            {
                result = new byte[8];
            }
            else
            {
                count = 8;
                bytes = new byte[count];
                // Same scheme as type 4, over sixteen digits into eight bytes with the first pair
                // stored in bytes[7].
                for (int position = 2, i = 0; i < count; position += 2, i++)
                {
                    bytes[count - 1 - i] = ParseHexByte(text[position], text[position + 1]);
                }
                result = bytes;
            }
        }
        else if (type == 6)
        {
            result = Encoding.Convert(Encoding.ASCII, Encoding.Unicode, result);
        }
        else if (type == 7)
        {
            // The array keeps its full length text.Length + 2. '\r' is dropped and '\n' becomes a
            // zero separator, so "a\r\nb" yields 'a',0,'b',0,0 followed by one spare zero byte.
            bytes = new byte[text.Length + 2];
            count = 0;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c != '\r' && c != '\n')
                {
                    bytes[count++] = (byte)c;
                }
                else if (c == '\n')
                {
                    bytes[count++] = 0;
                }
            }
            bytes[count++] = 0;
            bytes[count++] = 0;
            result = bytes;
        }
        return result;
    }

    /// <summary>
    /// Characters outside 0-9, A-F and a-f count as 0. So 'f','F' gives 15*16+15 = 255, while
    /// 'g','1' gives 1.
    /// </summary>
    private byte ParseHexByte(char high, char low)
    {
        byte highValue = 0;
        byte lowValue = 0;
        if (high >= '0' && high <= '9')
        {
            highValue = (byte)(high - '0');
        }
        else if (high >= 'A' && high <= 'F')
        {
            highValue = (byte)(high - 'A' + 10);
        }
        else if (high >= 'a' && high <= 'f')
        {
            highValue = (byte)(high - 'a' + 10);
        }
        if (low >= '0' && low <= '9')
        {
            lowValue = (byte)(low - '0');
        }
        else if (low >= 'A' && low <= 'F')
        {
            lowValue = (byte)(low - 'A' + 10);
        }
        else if (low >= 'a' && low <= 'f')
        {
            lowValue = (byte)(low - 'a' + 10);
        }
        return (byte)(highValue * 16 + lowValue);
    }

    /// <summary>
    /// Type codes 4 and 5 share a name, and so do 0, 1 and 6. Read back through GetTypeFromName, 5
    /// therefore comes back as 4, and 0 and 6 come back as 1. Unlisted types get an empty name.
    /// </summary>
    private string GetTypeName(int type)
    {
        string name = string.Empty;
        switch (type)
        {
            case 3:
                name = StringResolver.ResolveString(-1703056355);
                break;
            case 4:
                name = StringResolver.ResolveString(-1703056370);
                break;
            case 5:
                name = StringResolver.ResolveString(-1703056370);
                break;
            case 2:
                name = StringResolver.ResolveString(-1703056322);
                break;
            case 6:
                name = StringResolver.ResolveString(-1703056342);
                break;
            case 7:
                name = StringResolver.ResolveString(-1703056289);
                break;
            case 0:
                name = StringResolver.ResolveString(-1703056342);
                break;
            case 11:
                name = StringResolver.ResolveString(-1703056310);
                break;
            case 8:
                name = StringResolver.ResolveString(-1703056262);
                break;
            case 10:
                name = StringResolver.ResolveString(-1703056286);
                break;
            case 1:
                name = StringResolver.ResolveString(-1703056342);
                break;
        }
        return name;
    }

    /// <summary>
    /// Compares the upper-cased name with each resolved type name, so a match needs those names
    /// written in upper case. Any name that matches none, including the empty type ExportValues
    /// leaves out for types 0 and 1, falls back to 1.
    /// </summary>
    private int GetTypeFromName(string name)
    {
        string upper = name.ToUpper();
        if (upper.CompareTo(StringResolver.ResolveString(-1703056355)) == 0)
        {
            return 3;
        }
        if (upper.CompareTo(StringResolver.ResolveString(-1703056370)) == 0)
        {
            return 4;
        }
        if (upper.CompareTo(StringResolver.ResolveString(-1703056342)) == 0)
        {
            return 1;
        }
        if (upper.CompareTo(StringResolver.ResolveString(-1703056322)) == 0)
        {
            return 2;
        }
        if (upper.CompareTo(StringResolver.ResolveString(-1703056289)) == 0)
        {
            return 7;
        }
        if (upper.CompareTo(StringResolver.ResolveString(-1703056310)) == 0)
        {
            return 11;
        }
        if (upper.CompareTo(StringResolver.ResolveString(-1703056262)) == 0)
        {
            return 8;
        }
        if (upper.CompareTo(StringResolver.ResolveString(-1703056286)) == 0)
        {
            return 10;
        }
        return 1;
    }

    #endregion

    #region === ExportKey ===

    /// <summary>
    /// Opens keyPath and writes it with its values and subtree. The layout depends on flatFormat.
    /// Without it, every level is a key element carrying a name attribute. With it, each level is
    /// an element named after the key, and values become attributes. Returns false for an empty
    /// path, a key that cannot be opened, or a failed ExportValues.
    /// </summary>
    public bool ExportKey(LogWriter writer, bool flatFormat, string keyPath, string valueFilter, string description)
    {
        string subKey = keyPath;
        if (subKey.Length == 0)
        {
            return false;
        }
        string separator = StringResolver.ResolveString(-1703044813);
        string root = subKey;
        // Both this split and the loop below step over the separator by one character, so they
        // rely on it being one character long.
        int separatorIndex = subKey.IndexOf(separator);
        if (separatorIndex > -1)
        {
            root = subKey.Substring(0, separatorIndex);
            subKey = subKey.Substring(separatorIndex + 1);
        }
        else
        {
            subKey = string.Empty;
        }

        // With no separator, the whole path is the root and the subkey is empty, which opens the
        // hive itself.
        RegistryKey key = Setup.Mutual.RegOpenKey(root, subKey);
        if (key == null)
        {
            return false;
        }

        // Splits the full path into its segments. A path R, A, B (joined by the separator) gives
        // parts [R, A, B].
        ArrayList parts = new ArrayList();
        int position;
        string rest = keyPath;
        do
        {
            position = rest.IndexOf(separator, 0);
            if (position > -1)
            {
                parts.Add(rest.Substring(0, position++));
                rest = rest.Substring(position);
            }
            else
            {
                parts.Add(rest);
            }
        } while (position > -1);

        int count = parts.Count;
        bool success;
        XmlElementWriter element;
        if (!flatFormat)
        {
            // One key element is opened per segment. Only the outermost carries the description,
            // and the full path too when no value filter is set.
            for (int i = 0; i < count; i++)
            {
                element = new XmlElementWriter(StringResolver.ResolveString(-1703055425));
                element.SetAttribute(EscapeText(StringResolver.ResolveString(-1703055433)), EscapeText((string)parts[i]));
                if (i == 0)
                {
                    element.SetAttribute(EscapeText(StringResolver.ResolveString(-1703038972)), EscapeText(description));
                    if (string.IsNullOrEmpty(valueFilter))
                    {
                        element.SetAttribute(EscapeText(StringResolver.ResolveString(-1703055446)), EscapeText(keyPath));
                    }
                }
                element.WriteFormattedStartTag(writer, 1, false, true);
            }
            // An empty name tells ExportValues to write no element of its own, so the values go
            // inside the innermost element opened above.
            success = ExportValues(writer, flatFormat, string.Empty, GetKeyHandle(key), valueFilter);
            // End tags need only the element name, so new writers are built to close the same
            // number of elements that were opened.
            for (int i = 0; i < count; i++)
            {
                element = new XmlElementWriter(StringResolver.ResolveString(-1703055425));
                element.WriteFormattedEndTag(writer, -1, false, true);
            }
        }
        else
        {
            // In flat form the last segment is left out here and passed to ExportValues, which
            // writes it as the element carrying the values. For [R, A, B], elements R and A are
            // opened and B is written inside them.
            count--;
            for (int i = 0; i < count; i++)
            {
                element = new XmlElementWriter((string)parts[i]);
                element.WriteFormattedStartTag(writer, 1, false, true);
            }
            success = ExportValues(writer, flatFormat, (string)parts[count], GetKeyHandle(key), valueFilter);
            for (int i = 0; i < count; i++)
            {
                // Closes the segments in reverse order, innermost first.
                element = new XmlElementWriter((string)parts[count - 1 - i]);
                element.WriteFormattedEndTag(writer, -1, false, true);
            }
        }
        // The key is closed only after ExportValues has finished with the handle taken from it.
        key.Close();
        return success;
    }

    /// <summary>
    /// Writes the values of hKey, then recurses into each subkey. Returns false if the key cannot
    /// be queried or if any subtree fails.
    /// </summary>
    private bool ExportValues(LogWriter writer, bool flatFormat, string name, int hKey, string valueFilter)
    {
        int classLength = 0;
        int subKeyCount = 0;
        int maxSubKeyLength = 0;
        int maxClassLength = 0;
        int valueCount = 0;
        int maxValueNameLength = 0;
        int maxValueLength = 0;
        int securityDescriptor = 0;
        System.Runtime.InteropServices.ComTypes.FILETIME lastWriteTime = default(System.Runtime.InteropServices.ComTypes.FILETIME);
        int result = RegQueryInfoKey(hKey, null, ref classLength, 0, ref subKeyCount, ref maxSubKeyLength, ref maxClassLength, ref valueCount, ref maxValueNameLength, ref maxValueLength, ref securityDescriptor, ref lastWriteTime);
        if (result != 0)
        {
            return false;
        }

        // Sized from the longest subkey name plus one, because this buffer receives names from
        // RegEnumKeyEx.
        byte[] nameBuffer = new byte[maxSubKeyLength + 1];
        XmlElementWriter element = new XmlElementWriter(StringResolver.ResolveString(-1703055425));
        // Without flatFormat, the element is written now: as a start tag when the key has subkeys
        // or values, and as a complete element otherwise. With flatFormat it is only renamed, and
        // it is written after its value attributes are added.
        if (name.Length > 0)
        {
            if (!flatFormat)
            {
                element.SetAttribute(EscapeText(StringResolver.ResolveString(-1703055433)), EscapeText(name));
                if (subKeyCount > 0 || valueCount > 0)
                {
                    element.WriteFormattedStartTag(writer, 1, false, true);
                }
                else
                {
                    element.WriteFormattedElement(writer, 1, false, true);
                }
            }
            else
            {
                element.SetElementName(EscapeText(name));
            }
        }

        ArrayList values = ReadValues(hKey);
        for (int i = 0; i < values.Count; i++)
        {
            ScanEntry entry = (ScanEntry)values[i];
            // An empty filter keeps every value. Otherwise only a value whose name matches
            // exactly, with case, is written.
            if (valueFilter.Length == 0 || entry.GetItemName().CompareTo(valueFilter) == 0)
            {
                // Skips the placeholder ReadValues adds for an empty default value, which is
                // matched only when both its name and its text are placeholders. A key with no
                // values therefore writes no value entries.
                bool isEmptyDefault = entry.GetItemName().CompareTo(StringResolver.ResolveString(-1703056095)) == 0 &&
                                      entry.GetItemPath().CompareTo(StringResolver.ResolveString(-1703056047)) == 0;
                if (!isEmptyDefault)
                {
                    int type = entry.GetItemSize();
                    if (!flatFormat)
                    {
                        XmlElementWriter valueElement = new XmlElementWriter(StringResolver.ResolveString(-1703055395));
                        valueElement.SetAttribute(StringResolver.ResolveString(-1703055433), EscapeText(entry.GetItemName()));
                        valueElement.SetAttribute(StringResolver.ResolveString(-1703038883), EscapeText(entry.GetItemPath()));
                        // Types 0 and 1 carry no type attribute, and the import's fallback in
                        // GetTypeFromName turns the missing type back into 1.
                        if (type != 1 && type != 0)
                        {
                            valueElement.SetAttribute(StringResolver.ResolveString(-1703023318), EscapeText(GetTypeName(type)));
                        }
                        valueElement.WriteFormattedElement(writer, 1, false, true);
                    }
                    else
                    {
                        element.SetAttribute(EscapeText(entry.GetItemName()), EscapeText(entry.GetItemPath()));
                    }
                }
            }
        }

        // In flat form the element stays open only when child keys will be nested inside it.
        if (name.Length != 0 && flatFormat)
        {
            if (subKeyCount > 0)
            {
                element.WriteFormattedStartTag(writer, 1, false, true);
            }
            else
            {
                element.WriteFormattedElement(writer, 1, false, true);
            }
        }

        // Enumerates subkeys by index until RegEnumKeyEx returns nonzero, which ends the loop at
        // the first error as well as at the end of the list.
        int index = 0;
        result = 0;
        while (result == 0)
        {
            // Reset on each call because RegEnumKeyEx replaces it with the length of the name it
            // returned.
            int nameLength = maxSubKeyLength + 1;
            result = RegEnumKeyEx(hKey, index, ref nameBuffer[0], ref nameLength, 0, null, ref maxClassLength, ref lastWriteTime);
            if (result == 0 && nameLength > 0)
            {
                // Fits because the buffer holds the longest name plus one.
                nameBuffer[nameLength] = 0;
                Encoding ascii = Encoding.ASCII;
                char[] chars = new char[ascii.GetCharCount(nameBuffer, 0, nameLength)];
                ascii.GetChars(nameBuffer, 0, nameLength, chars, 0);
                string subKeyName = new string(chars);
                int subKeyHandle = 0;
                // A child that cannot be opened is skipped and the enumeration goes on.
                if (RegOpenKey(hKey, subKeyName, ref subKeyHandle) == 0)
                {
                    // A failing subtree stops the whole export at once, its handle closed first.
                    if (!ExportValues(writer, flatFormat, subKeyName, subKeyHandle, valueFilter))
                    {
                        RegCloseKey(subKeyHandle);
                        return false;
                    }
                    RegCloseKey(subKeyHandle);
                }
            }
            index++;
        }

        // Closes exactly what was opened above: in non-flat form when the key had subkeys or
        // values, in flat form when it had subkeys.
        if (name.Length != 0)
        {
            if (!flatFormat)
            {
                if (subKeyCount > 0 || valueCount > 0)
                {
                    element.WriteFormattedEndTag(writer, -1, false, true);
                }
            }
            else if (subKeyCount > 0)
            {
                element.WriteFormattedEndTag(writer, -1, false, true);
            }
        }
        return true;
    }

    #endregion

    #region === Registry writing ===

    /// <summary>
    /// Opens the key named by the KeyEntry list, creating it if it is missing. The first entry
    /// names the hive and the rest are joined into the subkey path. Returns null for an empty list,
    /// a hive name that matches none, or a failed creation, reporting the last two.
    /// </summary>
    private RegistryKey OpenOrCreateKey(ArrayList keys)
    {
        RegistryKey key = null;
        if (keys.Count == 0)
        {
            return null;
        }

        string root = string.Empty;
        string path = string.Empty;
        for (int i = 0; i < keys.Count; i++)
        {
            KeyEntry entry = (KeyEntry)keys[i];
            if (i == 0)
            {
                root = entry.Name;
            }
            else
            {
                if (path.Length > 0)
                {
                    path += StringResolver.ResolveString(-1703044813);
                }
                path += entry.Name;
            }
        }

        try
        {
            // Opening is tried first, so an existing key is reused and nothing is created.
            key = Setup.Mutual.RegOpenKey(root, path);
            if (key != null)
            {
                return key;
            }
            // The hive name is upper-cased before it is compared with the resolved hive names. A
            // name that matches none leaves key null.
            string upperRoot = root.ToUpper();
            if (upperRoot.CompareTo(StringResolver.ResolveString(-1703037362)) == 0)
            {
                key = Registry.ClassesRoot.CreateSubKey(path);
            }
            else if (upperRoot.CompareTo(StringResolver.ResolveString(-1703035346)) == 0)
            {
                key = Registry.CurrentUser.CreateSubKey(path);
            }
            else if (upperRoot.CompareTo(StringResolver.ResolveString(-1703035306)) == 0)
            {
                key = Registry.LocalMachine.CreateSubKey(path);
            }
            else if (upperRoot.CompareTo(StringResolver.ResolveString(-1703037322)) == 0)
            {
                key = Registry.Users.CreateSubKey(path);
            }
            else if (upperRoot.CompareTo(StringResolver.ResolveString(-1703055403)) == 0)
            {
                key = Registry.CurrentConfig.CreateSubKey(path);
            }
        }
        catch (Exception ex)
        {
            ReportError(ex, string.Format(StringResolver.ResolveString(-1703055361), root, path));
            return null;
        }

        if (key != null)
        {
            return key;
        }
        ReportError(new Exception(StringResolver.ResolveString(-1703055591)), string.Format(StringResolver.ResolveString(-1703055361), root, path));
        return null;
    }

    /// <summary>
    /// Writes one value under hKey from its exported text. A zero handle is ignored. A value that
    /// cannot be parsed, or a failed write, goes to ReportError with the Win32 code, which is 0
    /// when parsing yielded no bytes.
    /// </summary>
    private void WriteValue(int hKey, string name, string data, string typeName)
    {
        if (hKey == 0)
        {
            return;
        }
        // The default-value name used by ReadValues maps back to the empty name, which addresses
        // the key's unnamed value.
        name = name.ToUpper().CompareTo(StringResolver.ResolveString(-1703056095)) == 0 ? string.Empty : name;
        int type = GetTypeFromName(typeName);
        int result = 0;
        byte[] bytes = ParseValue(data, type);
        if (bytes != null && bytes.Length > 0)
        {
            result = RegSetValueEx(hKey, name, 0, type, ref bytes[0], bytes.Length);
            if (result == 0)
            {
                return;
            }
        }
        ReportError(new Win32Exception(result), string.Format(StringResolver.ResolveString(-1703055613), name, data, typeName));
    }

    /// <summary>
    /// A zero handle is ignored, and any nonzero result from RegDeleteKey is passed to ReportError
    /// as a Win32Exception.
    /// </summary>
    private void DeleteKey(int hKey, string subKey)
    {
        if (hKey == 0)
        {
            return;
        }
        int result = RegDeleteKey(hKey, subKey);
        if (result == 0)
        {
            return;
        }
        ReportError(new Win32Exception(result), string.Format(StringResolver.ResolveString(-1703055547), subKey));
    }

    /// <summary>
    /// Same default-name mapping as WriteValue before the delete, so the exported placeholder name
    /// removes the unnamed value.
    /// </summary>
    private void DeleteValue(int hKey, string name)
    {
        if (hKey == 0)
        {
            return;
        }
        name = name.ToUpper().CompareTo(StringResolver.ResolveString(-1703056095)) == 0 ? string.Empty : name;
        int result = RegDeleteValue(hKey, name);
        if (result == 0)
        {
            return;
        }
        ReportError(new Win32Exception(result), string.Format(StringResolver.ResolveString(-1703055509), name));
    }

    private void DeleteTree(int hKey)
    {
        if (hKey == 0)
        {
            return;
        }
        int result = RegDeleteTree(hKey, null);
        if (result == 0)
        {
            return;
        }
        ReportError(new Win32Exception(result), string.Format(StringResolver.ResolveString(-1703055733), hKey));
    }

    #endregion

    #region === ImportRegistry ===

    /// <summary>
    /// Replays an exported file into the registry. Key elements push an entry onto keys, and their
    /// end tags close it and pop it. Value attributes collect a name, data and type, which are
    /// written to the top key when the value element ends. Reading stops after the first key that
    /// cannot be opened or created, and the method returns false.
    /// </summary>
    public bool ImportRegistry(MarkupReader reader, string path)
    {
        bool success = true;
        ArrayList keys = new ArrayList();
        string valueName = string.Empty;
        string valueData = string.Empty;
        string valueType = string.Empty;
        reader.SetFilePath(path);

        while (reader.ReadNext() && success)
        {
            KeyEntry entry;
            switch (reader.GetTokenKind())
            {
                case TokenKind.EndTag:
                    // A value end tag with no key open is ignored, and its gathered fields are
                    // kept until the next name attribute.
                    string tagName = UnescapeText(reader.GetTagName());
                    if (tagName.CompareTo(StringResolver.ResolveString(-1703055425)) == 0 && keys.Count > 0)
                    {
                        entry = (KeyEntry)keys[keys.Count - 1];
                        entry.Key.Close();
                        keys.RemoveAt(keys.Count - 1);
                    }
                    else if (tagName.CompareTo(StringResolver.ResolveString(-1703055395)) == 0 && keys.Count > 0)
                    {
                        entry = (KeyEntry)keys[keys.Count - 1];
                        WriteValue(GetKeyHandle(entry.Key), valueName, valueData, valueType);
                        valueName = string.Empty;
                        valueData = string.Empty;
                        valueType = string.Empty;
                    }
                    break;
                case TokenKind.Attribute:
                    string attributeName = reader.GetAttrName();
                    string attributeValue = reader.GetAttrValue();
                    attributeName = UnescapeText(attributeName);
                    attributeValue = UnescapeText(attributeValue);
                    string elementName = reader.GetTagName();
                    if (attributeName.CompareTo(StringResolver.ResolveString(-1703055433)) == 0 &&
                        elementName.CompareTo(StringResolver.ResolveString(-1703055425)) == 0)
                    {
                        // The new segment is pushed first so that OpenOrCreateKey sees the full
                        // path including it. Because KeyEntry is a struct, the copy holding the
                        // opened key must replace the pushed one.
                        entry = default(KeyEntry);
                        entry.Name = attributeValue;
                        keys.Add(entry);
                        entry.Key = OpenOrCreateKey(keys);
                        keys.RemoveAt(keys.Count - 1);
                        keys.Add(entry);
                        // A null key is still pushed, so the list stays in step with the markup.
                        // The closing loop below skips it.
                        if (entry.Key == null)
                        {
                            success = false;
                        }
                    }
                    else if (elementName.CompareTo(StringResolver.ResolveString(-1703055395)) == 0)
                    {
                        // A name resets data and type, and data resets type. So the attributes
                        // must come in the order name, data, type, or a type read first is lost.
                        if (attributeName.CompareTo(StringResolver.ResolveString(-1703055433)) == 0)
                        {
                            valueName = attributeValue;
                            valueData = string.Empty;
                            valueType = string.Empty;
                        }
                        else if (attributeName.CompareTo(StringResolver.ResolveString(-1703038883)) == 0)
                        {
                            valueData = attributeValue;
                            valueType = string.Empty;
                        }
                        else if (attributeName.CompareTo(StringResolver.ResolveString(-1703023318)) == 0)
                        {
                            valueType = attributeValue;
                        }
                    }
                    break;
            }
        }
        // Keys still open when the import stops, or when the file ends inside them, are closed.
        foreach (KeyEntry open in keys)
        {
            if (open.Key != null)
            {
                open.Key.Close();
            }
        }
        // The reader is closed on every path, including the early stop.
        reader.Close();
        return success;
    }

    #endregion

    #region === ProcessItems ===

    /// <summary>
    /// Deletes each node's value, or its whole key when it has no value name, and reports progress
    /// after each one. An exception for one node is logged, and the loop goes on without counting
    /// that node. The method returns true in every case.
    /// </summary>
    public bool ProcessItems(ItemCollection items, string name, bool? option1, bool? option2)
    {
        int processed = 0;
        foreach (RegistryNode node in items)
        {
            try
            {
                // Recorded only once deleted, so an item that could not be deleted is found again.
                if (DeleteItem(node.Root, node.SubKey, node.GetValueName()) >= 0)
                {
                    ReportCleaned(node.Root, node.SubKey, node.GetValueName());
                }
                // Pauses 30 ms per item, so progress handlers see the count move in steps.
                Thread.Sleep(30);
                processed++;
                ProgressHandler handler = percentEvent;
                if (handler != null)
                {
                    handler(processed);
                }
            }
            catch (Exception ex)
            {
                Setup.Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703055711), ex.Message), 0);
                Console.WriteLine(ex.Message);
            }
        }
        return true;
    }

    private void ReportCleaned(string root, string subKey, string valueName)
    {
        Setup.Mutual.OnoStoJePocisceno(default(Setup.Mutual.TipOcisceneStavke), root, subKey, valueName);
    }

    /// <summary>
    /// Returns -1 when the key cannot be opened, the hive is unknown, or an exception occurs.
    /// Returns 1 after a value delete, and otherwise the number of direct subkeys the deleted key
    /// had. DeleteValue reports failure only through ReportError, so the value path returns 1
    /// either way.
    /// </summary>
    private int DeleteItem(string root, string subKey, string valueName)
    {
        RegistryKey key = Setup.Mutual.RegOpenKey(root, subKey);
        if (key == null)
        {
            return -1;
        }

        int removed = 0;
        try
        {
            // A failed demand throws, which lands in the catch below and returns -1.
            RegistryPermission permission = new RegistryPermission(RegistryPermissionAccess.AllAccess, key.Name);
            permission.Demand();
            if (!string.IsNullOrEmpty(valueName))
            {
                DeleteValue(GetKeyHandle(key), valueName);
                return 1;
            }

            RegistryKey hive = null;
            string upperRoot = root.ToUpper();
            if (upperRoot.CompareTo(StringResolver.ResolveString(-1703037362)) == 0)
            {
                hive = Registry.ClassesRoot;
            }
            else if (upperRoot.CompareTo(StringResolver.ResolveString(-1703035346)) == 0)
            {
                hive = Registry.CurrentUser;
            }
            else if (upperRoot.CompareTo(StringResolver.ResolveString(-1703035306)) == 0)
            {
                hive = Registry.LocalMachine;
            }
            else if (upperRoot.CompareTo(StringResolver.ResolveString(-1703037322)) == 0)
            {
                hive = Registry.Users;
            }
            else if (upperRoot.CompareTo(StringResolver.ResolveString(-1703055403)) == 0)
            {
                hive = Registry.CurrentConfig;
            }
            else
            {
                return -1;
            }

            if (hive != null)
            {
                // The subkey count is read before the tree is deleted. A key with no subkeys
                // returns 0, which ProcessItems still records as cleaned.
                RegistryKey target = hive.OpenSubKey(subKey);
                removed = target.SubKeyCount;
                target.Flush();
                target.Close();
                // Removes the key and all its descendants in one call.
                hive.DeleteSubKeyTree(subKey);
                hive.Flush();
                hive.Close();
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            return -1;
        }
        finally
        {
            // Runs on every path once the key is open, including the early returns above.
            key.Close();
        }
        return removed;
    }

    private void ReportError(Exception exception, string message)
    {
    }

    #endregion
}
