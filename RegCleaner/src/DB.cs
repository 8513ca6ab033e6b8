/*
 * Resolves integer ids to strings read from an embedded manifest resource and uses them to scan
 * and repair registry values. StringResolver's static constructor records a seed and caller flags.
 * The first cache miss in ResolveString opens the resource through BinaryStreamReader and derives
 * a stream key. Every later miss seeks to a record computed from the id and decodes it, and
 * results go into StringCache. RegistryCleanup resolves key paths this way, reports string values
 * whose file target cannot be located through the filter handlers, and RepairRegistryEntries
 * writes backed-up values back to their keys.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using RegCleaner;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// All fields are static and shared between the static constructor and ResolveString, which reads
/// and writes them only while holding the lock on cache.
/// </summary>
static class StringResolver
{
    /// <summary>
    /// Public key token of the executing assembly, or null when it has none or it is empty; its
    /// first eight bytes, rotated, are XORed over decoded record bytes.
    /// </summary>
    static byte[] publicKeyToken;

    /// <summary>
    /// Maps ids to resolved strings and also serves as the lock object, so it must never be
    /// replaced.
    /// </summary>
    static StringCache cache;

    /// <summary>
    /// Opened on the first cache miss; closed and set to null once the cache reaches a fixed count,
    /// so a later miss reopens it.
    /// </summary>
    static BinaryStreamReader reader;

    static ResolveFlags flags;

    /// <summary>
    /// Non-null only when the header's first short decodes to nonzero; it is then the key for every
    /// record.
    /// </summary>
    static byte[] keyBytes;

    /// <summary>
    /// Accumulated by the static constructor, then read once and zeroed when the reader is first
    /// opened.
    /// </summary>
    static int seed;

    /// <summary>
    /// Per-record key length used when there is no shared key; -1 means each record stores its own
    /// length.
    /// </summary>
    static short keyLength;

    /// <summary>
    /// Check value built up while opening the reader and compared later to choose among decoding
    /// branches.
    /// </summary>
    static int state;

    /// <summary>
    /// Key derived when the reader opens; later calls reuse it as temp and XOR record key bytes
    /// with it.
    /// </summary>
    static int streamKey;

    /// <summary>
    /// The static constructor's if/else chain sets exactly one of these bits per run.
    /// </summary>
    [Flags]
    enum ResolveFlags
    {
        NoCaller = 1,
        ForeignCaller = 2,
        ReflectionCaller = 4,
        OwnCaller = 16
    }

    /// <summary>
    /// Looks one frame above itself and sorts that frame's declaring type into four cases:
    /// RuntimeMethodHandle, no type, another assembly, or this assembly. It sets one flag and folds
    /// a case-specific constant into num3, which is added to seed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static StringResolver()
    {
        #region Method Body
        MethodBase o = null;

        int num1 = -457803069;
        int num2 = -259074618 ^ num1;
        // StringCache rounds the requested capacity up to a power of two of at least 16.
        cache = new StringCache(num1 + 797060586 ^ num2);
        int num3;
        int num4 = 1;
        // num4 is 1 here to skip the current frame, then becomes 0 for GetFrame and is folded into
        // later expressions, so both values matter.
        var stackTrace = new StackTrace(num4, false);
        num4--;
        var stackFrame = stackTrace.GetFrame(num4);
        num3 = -~-~~-(-~~(2145801955 - num1 - num2)) ^ ~-~-(-~~-~((1035635159 ^ num1) + num2));
        o = (stackFrame == null) ? null : stackFrame.GetMethod();
        if (stackFrame != null)
            num3 ^= ~-(-~~-~-~(-567030853 - num1 ^ num2));
        Type type1 = (o == null) ? null : o.DeclaringType;
        if (type1 == typeof(RuntimeMethodHandle))
        {
            num3 ^= (259075809 ^ num1) + num2 + num4;

            flags |= ResolveFlags.ReflectionCaller;
        }
        else if (type1 == null)
        {
            flags |= ResolveFlags.NoCaller;
            num3 ^= ~-~-~-(-~~-~(num1 + 797025160 - num2));
        }
        else if (type1.Assembly != typeof(StringResolver).Assembly)
        {
            flags |= ResolveFlags.ForeignCaller;
            num3 ^= -609966289 ^ num1 ^ num2;
        }
        else
        {
            num3 ^= ~-~-(-~~-~(797038171 + num1 - num2)) - num4;
            flags |= ResolveFlags.OwnCaller;
        }

        seed += num3;
        #endregion
    }

    /// <summary>
    /// Expands an LZ-style stream into dest until dest is full. A control byte is read before every
    /// eight items, and its bits, tested from low to high, pick a literal byte (0) or a two-byte
    /// back-reference (1).
    /// </summary>
    static void Decompress(byte[] @this, int srcIndex, byte[] dest)
    {
        int i = 0, buf0 = 0, buf1 = 128, length = dest.Length;
        while (i < length)
        {
            // buf1 starts at 128, so the first shift gives 256 and forces a control byte to be
            // read before the first item.
            if ((buf1 <<= 1) == 256)
            {
                buf1 = 1;
                buf0 = @this[srcIndex++];
            }

            if ((buf0 & buf1) != 0)
            {
                // Length is the top six bits of the first byte plus 3 (3 to 66); distance is the
                // low ten bits of the pair. For example, bytes 0x08,0x05 give length (8>>2)+3=5
                // and distance 0x805&1023=5.
                int num3 = (@this[srcIndex] >> 2) + 3,
                    wordIndex = (@this[srcIndex] << 8 | @this[srcIndex + 1]) & 1023;
                srcIndex += 2;
                int num =  @i - wordIndex;
                // A distance reaching back before the start of dest ends decoding, and the rest of
                // dest stays zero.
                if (num < 0)
                    break;
                // Bytes are copied one at a time, so a length greater than the distance repeats
                // the recent bytes as a pattern.
                while (@i < length && --num3 >= 0)
                    dest[@i++] = dest[num++];
            }
            else
                dest[@i++] = @this[srcIndex++];
        }
    }

    /// <summary>
    /// Returns the cached string for var, or decodes its record from the resource stream. Redirect
    /// records replace var and loop. Other records give flags and a length, then pass through
    /// ByteCodec.Transform, an optional token XOR, optional decompression and a choice of character
    /// encoding, and are cached unless flagged not to be.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string ResolveString(int var)
    {
        #region Method Body
        Assembly callingAssembly;
        int key;
        string strVal;
        AssemblyName asmName;
        int num1, num2;
        StackTrace stackTrace;
        bool flag;
        Type asmType;
        StackFrame stackFrame;
        short num3;
        bool flag1;
        byte[] data;
        int num4;
        bool flag2;
        bool flag3;
        char[] chars;
        short num5;
        byte num6;
        byte[] base64;
        int num7;
        int num8;
        Stream stream;
        MethodBase method;
        int temp;
        int check;

        int num = -6522246;
        num2 = -1627519543 ^ num;
        // Serializes access to the cache and to the reader's shared stream position, which each
        // miss moves by seeking.
        lock (cache)
        {
            StringBuilder builder;
            int num9;
            long num10;
            byte[] array;
            // Only a redirect record repeats this loop; every other path breaks or returns.
            while (true)
            {
                if ((strVal = cache.Find(var)) != null)
                    return strVal;
                if (reader == null)
                {
                    var executingAssm = Assembly.GetExecutingAssembly();
                    callingAssembly = Assembly.GetCallingAssembly();
                    state = state | 1641977787 + num - num2;
                    callingAssembly = @executingAssm;
                    // Builds the resource name two characters per constant, the last one alone,
                    // each pair split from the high and low halves of key.
                    builder = new StringBuilder();
                    key = num ^ -1091099199 ^ num2;
                     builder.Append((char)(key >> 16)).Append((char)key);
                    key = -2130306508 - num - num2;
                     builder.Append((char)(key >> 16)).Append((char)key);
                    key = num ^ -1091099198 ^ num2;
                     builder.Append((char)(key >> 16)).Append((char)key);
                    key = -1103160631 - num + num2;
                     builder.Append((char)key).Append((char)(key >> 16));
                    key = 1103619383 + num ^ num2;
                     builder.Append((char)(key >> 16)).Append((char)key);
                    key = -1103291696 - num + num2;
                     builder.Append((char)(key >> 16)).Append((char)key);
                    key = -1627511350 ^ num ^ num2;
                     builder.Append((char)key);
                    stream = callingAssembly.GetManifestResourceStream(builder.ToString());
                    num4 = 1;
                    // Repeats the caller inspection from the static constructor, folding its
                    // results into state instead of flags.
                    stackTrace = new StackTrace(num4, false);
                    state ^= -1640360947 - num + num2 | num4;
                    num4--;
                    stackFrame = stackTrace.GetFrame(num4);
                    method = (stackFrame == null) ? null : stackFrame.GetMethod();
                    state ^= num4 + ((num ^ -1627456951) - num2);
                    asmType = (method == null) ? null : method.DeclaringType;
                    if (stackFrame == null)
                    {
                        state ^= (num + 1640279174 ^ num2);
                    }
                    flag2 = (asmType == typeof(RuntimeMethodHandle));
                    state ^= (1627519639 ^ num) + num2;
                    if (!flag2)
                    {
                        flag2 = (asmType == null);
                        if (flag2)
                        {
                            state ^= 1627234714 - num ^ num2;
                        }
                    }
                    if (flag2 == (stackTrace != null))
                    {
                        state = 32 ^ state;
                    }
                    state ^= (1627513801 ^ num) + num2 | num4 + 1;
                    reader = new BinaryStreamReader(stream);
                    // Header: a zero first short means a second short holds keyLength; a nonzero
                    // value is the length of the shared key read next.
                    num3 = (short)(reader.ReadInt16() ^ (short)(-~-~-~~-~(1627300684 - num ^ num2)));
                    if (num3 == 0)
                    {
                        keyLength = (short)(reader.ReadInt16() ^ (short)(-~~-~-~-~((num ^ 1627497360) + num2)));
                    }
                    else
                    {
                        keyBytes = reader.ReadBytes(num3);
                    }
                    callingAssembly = executingAssm;
                    // GetName can throw, in which case the name is parsed from FullName instead.
                    try
                    {
                        asmName = callingAssembly.GetName();
                    }
                    catch
                    {
                        asmName = new AssemblyName(callingAssembly.FullName);
                    }
                    publicKeyToken = asmName.GetPublicKeyToken();
                    // An empty token counts as absent, so the later XOR step sees null.
                    if (publicKeyToken != null && publicKeyToken.Length == 0)
                    {
                        publicKeyToken = null;
                    }
                     // seed is consumed here and zeroed, so a reopen after the reader is closed
                     // starts from zero.
                     temp = seed;
                    seed = 0;
                    // Only the low 32 bits of the returned long are mixed into temp.
                    num10 = bh.apb();
                     temp ^= (int)(uint)num10;
                     temp ^= 1740745952 - num ^ num2;
                     temp ^= (1209814980 ^ num) + num2;
                     temp ^= -~~-(-~-~~-~(num + 1965810801 ^ num2));
                    state = state & -1371932103 - num + num2 ^ (-1627513011 ^ num ^ num2);
                    // Saved so that calls made while the reader stays open use the same temp.
                    streamKey = temp;
                    // state is overwritten with a fixed value when none of the masked flag bits
                    // are set.
                    if (((int)flags & -~~-(-~-~~(-1640367432 - num + num2))) == 0)
                    {
                        state = 1640411379 + num - num2;
                    }
                }
                else
                {
                     temp = streamKey;
                }

                // For one state value a fixed three-character string is returned without reading
                // the stream or caching.
                if (state == (1627344515 - num ^ num2))
                {
                    strVal = new string(new[] { (char)((num ^ 1627519711) + num2), '0', (char)(1640367505 + num - num2) });
                    return strVal;
                }

                 // Record offset is var XOR constants XOR temp and is used as an absolute stream
                 // position.
                 num1 = var ^ (-1968252843 ^ num ^ num2) ^  temp ;
                 num1 ^= -973249001 + num - num2;
                reader.GetStream().Position = num1;
                if (keyBytes != null)
                {
                    array = keyBytes;
                }
                else
                {
                    // With no shared key, the key length comes from keyLength or, when that is -1,
                    // from a short stored in the record.
                    if (keyLength == -1)
                    {
                        num5 = (short)(reader.ReadInt16() ^ (num ^ -1627491967 ^ num2) ^ num1);
                    }
                    else
                    {
                        num5 = keyLength;
                    }
                    // A zero length gives a null key, which is passed to ByteCodec.Transform as
                    // is.
                    if (num5 == 0)
                    {
                        array = null;
                    }
                    else
                    {
                        array = reader.ReadBytes(num5);
                        for (num7 = 0; num7 != array.Length; num7++)
                        {
                            // Byte i is XORed with byte (i mod 4) of streamKey, low byte first;
                            // for example i=5 uses bits 8 to 15.
                            array[num7] ^= (byte)(streamKey >> ((num7 & 3) << 3));
                        }
                    }
                }

                // The tag int read after the key either marks a redirect or carries flag bits and
                // the payload length.
                num8 = reader.ReadInt32() ^ num1 ^ ~-~-(-~~-~(-1160947277 + num - num2)) ^  temp ;
                if (num8 != -1640367419 - num + num2)
                    break;
                // Redirect: the next four bytes form a new id, and the loop starts again with a
                // cache lookup for it.
                byte[] buffer = reader.ReadBytes(4);
                var = -939632202 + num ^ num2 ^  temp ;
                // Byte order is mixed: bytes 01 02 03 04 give 0x02040103 (byte 2 low, byte 0 next,
                // byte 3 next, byte 1 high) before the XOR.
                var = (buffer[2] | buffer[3] << 16 | buffer[0] << 8 | buffer[1] << 24) ^ -var;
            }

            // Three tag bits select: skip caching (flag1), compressed payload (flag3), and one
            // byte per character (flag).
            flag1 = !((num8 & -566625593 - num + num2) == 0);
            flag3 = !((num8 & (num ^ 519964105) - num2) == 0);
            flag = !((num8 & -1103496505 - num + num2) == 0);
            // The remaining tag bits are the byte count of the payload read next.
            num8 &= (-1895955000 ^ num) - num2;
            data = ByteCodec.Transform(array, reader.ReadBytes(num8));
            // Two inequalities compared with != act as XOR: the token step runs when exactly one
            // of "token present" and "state equals the value" holds.
            if (!(publicKeyToken == null) != !(state == (num + 1641970875 ^ num2)))
            {
                for (num9 = 0; num9 < num8; num9++)
                {
                    num6 = publicKeyToken[7 & num9];
                    // Rotates each token byte left by three bits; for example 0x81 becomes 0x0C.
                    num6 = (byte)(num6 << 3 | num6 >> 5);
                    data[num9] = (byte)(data[num9] ^ num6);
                }
            }
            check = state - 12;
            // A compressed payload starts with a four-byte output length in mixed order (byte 2
            // low, then 3, 0, 1), and the packed data begins at offset 4.
            if (!flag3)
            {
                base64 = data;
                num7 = num8;
            }
            else
            {
                num7 = data[2] | data[0] << 16 | data[3] << 8 | data[1] << 24;
                base64 = new byte[num7];
                Decompress(data, 4, base64);
            }
            // One byte per character (0 to 255) only when flag is set and check matches; otherwise
            // the bytes are read as UTF-16 little-endian.
            if (flag && check ==  -1638759615 - num + num2)
            {
                chars = new char[num7];
                for (num9 = 0; num9 < num7; num9++)
                {
                    chars[num9] = (char)base64[num9];
                }
                strVal = new string(chars);
            }
            else
            {
                strVal = Encoding.Unicode.GetString(base64, 0, base64.Length);
            }

            // Shift binds looser than +, so the whole sum including (check & 3) is shifted left by
            // 5 before being added to check.
            check +=  (num ^ -1627456952) - num2 + (check & 3) << 5;
            if (check !=  -1625710995 + num + num2)
            {
                // On a check mismatch the result becomes rgkey formatted with a one-character
                // format string built from a constant.
                int rgkey = num8 + var ^ (1627959365 - num ^ num2) ^ check & (num ^ 1627520800) + num2;
                builder = new StringBuilder();
                key = 1640367473 + num ^ num2;
                 builder.Append((char)(byte)key);
                strVal = rgkey.ToString(builder.ToString());
            }
            // Records with flag1 set are neither interned nor cached, so each request decodes them
            // again.
            if (!flag1)
            {
                strVal = string.Intern(strVal);
                cache.Add(var, strVal);
                // At this count the reader and key data are dropped; a later miss reopens the
                // stream through the first-miss branch.
                if (cache.GetCount() == (1627520399 ^ num) + num2)
                {
                    reader.Close();
                    reader = null;
                    publicKeyToken = null;
                    keyBytes = null;
                }
            }
            return strVal;
        }
        #endregion
    }

    /// <summary>
    /// Open-addressing table with linear probing over a power-of-two array; a slot is empty when
    /// its Value is null.
    /// </summary>
    internal sealed class StringCache 
    {
        CacheEntry[] entries;

        int count;

        public StringCache()
        {
            entries = new CacheEntry[16];
        }

        /// <summary>
        /// Capacity is the smallest power of two of at least 16 that is no less than 2k; for
        /// example k=20 gives 64. If doubling overflows to negative, 16 is used.
        /// </summary>
        public StringCache(int k)
        {
            int num1 = 16;
            k <<= 1;
            while (num1 < k && num1 > 0)
                num1 <<= 1;
            if (num1 < 0)
                num1 = 16;
             entries = new CacheEntry[num1];
        }

        public int GetCount()
        {
            return count;
        }

        /// <summary>
        /// Doubles the array and reinserts every occupied slot at key &amp; (newLength-1), probing
        /// forward and wrapping to 0. count is rebuilt from the copies, and if the doubled length
        /// overflows the table stays as is.
        /// </summary>
        void Grow()
        {
            var @this =  entries ;
            int length = @this.Length;
            int minCapacity = length * 2;
            if (minCapacity <= 0)
            {
                return;
            }
            var array = new CacheEntry[minCapacity];
            int num = 0;
            for (int i = 0; i < length; i++)
            {
                var value =  @this[i].Value;
                if (value != null)
                {
                    int key =  @this[i].Key;
                    int id = key & minCapacity - 1;
                    while (true)
                    {
                        if (array[id].Value == null)
                        {
                             array[id].Value = value;
                             array[id].Key = key;
                            num++;
                            break;
                        }
                        else
                        {
                            id++;
                            if (id >= minCapacity)
                            {
                                id = 0;
                            }
                        }
                    }
                }
            }

            entries = array;
            count = num;
        }

        /// <summary>
        /// Probes from id &amp; (length-1) until the key matches or an empty slot ends the search,
        /// which returns null.
        /// </summary>
        public string Find(int id)
        {
            var @this =  entries ;
            int length = @this.Length;
            int num = id & length - 1;
            string strVal = null;
            while (true)
            {
                if (@this[num].Key == id)
                {
                    strVal = @this[num].Value;
                    break;
                }
                else
                {
                    // Add grows the table once more than half of it is used, which leaves empty
                    // slots to end a miss.
                    if (@this[num].Value == null)
                    {
                        break;
                    }
                    else
                    {
                        num++;
                        if (num >= length)
                        {
                            num = 0;
                        }
                    }
                }
            }

            return strVal;
        }

        /// <summary>
        /// Probes like Find. A matching key has its value replaced without changing count; a new
        /// key fills the first empty slot.
        /// </summary>
        public void Add(int id, string strVal)
        {
            var @this =  entries ;
            int length = @this.Length;
            int threshold = length >> 1;
            int num = id & length - 1;
            while (true)
            {
                int key = @this[num].Key;
                bool num2 = @this[num].Value == null;
                if (key == id || num2)
                {
                    @this[num].Value = strVal;
                    if (num2)
                    {
                        @this[num].Key = id;
                        count++;
                        // For example, with 16 slots the threshold is 8, so the ninth new key
                        // doubles the table to 32.
                        if (count > threshold)
                        {
                            Grow();
                        }
                    }
                    break;
                }
                else
                {
                    num++;
                    if (num >= length)
                    {
                        num = 0;
                    }
                }
            }
        }

        internal struct CacheEntry
        {
            public int Key;

            public string Value;
        }
    }

    /// <summary>
    /// Little-endian reader over a stream, using a four-byte scratch buffer for fixed-size reads.
    /// </summary>
    sealed class BinaryStreamReader
    {
        Stream stream;

        byte[] buffer;

        public BinaryStreamReader(Stream input)
        {
            stream = input;
            buffer = new byte[4];
        }

        public Stream GetStream()
        {
            return stream;
        }

        public short ReadInt16()
        {
            FillBuffer(2);
            // Bytes 0x34,0x12 give 0x1234.
            return (short)(buffer[0] | buffer[1] << 8);
        }

        public int ReadInt32()
        {
            FillBuffer(4);
            return buffer[0] | buffer[1] << 8 | buffer[2] << 16 | buffer[3] << 24;
        }

        void ThrowEndOfStream()
        {
            throw new EndOfStreamException();
        }

        void FillBuffer(int count)
        {
            int num = 0;
            int num2 = 0;
            // A one-byte request uses ReadByte; larger ones loop on Read, because Read may return
            // fewer bytes than asked. Count must be at most 4, the buffer size.
            if (count == 1)
            {
                num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    ThrowEndOfStream();
                }
                buffer[0] = (byte)num2;
                return;
            }
            do
            {
                num2 = stream.Read(buffer, num, count - num);
                if (num2 == 0)
                {
                    ThrowEndOfStream();
                }
                num += num2;
            }
            while (num < count);
        }

        public void Close()
        {
            Stream current = stream;
            // The field is cleared before the stream is closed.
            stream = null;
            if (current != null)
            {
                current.Close();
            }
            buffer = null;
        }

        public byte[] ReadBytes(int count)
        {
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            var array1 = new byte[count];
            int num = 0;
            do
            {
                // Reads until count bytes arrive or Read returns 0; an early end gives a shorter
                // array rather than an exception.
                int n = stream.Read(array1, num, count);
                if (n == 0)
                {
                    break;
                }
                num += n;
                count -= n;
            }
            while (count > 0);
            if (num != array1.Length)
            {
                var array2 = new byte[num];
                Buffer.BlockCopy(array1, 0, array2, 0, num);
                array1 = array2;
            }
            return array1;
        }
    }
}

/// <summary>
/// Scans fixed sets of registry keys for string values whose file target cannot be found, and
/// restores backed-up values. Messages and findings go out through handlers added with the Add
/// methods.
/// </summary>
public sealed class RegistryCleanup : ComponentBase
{
    public delegate void MessageHandler(string message);

    MessageHandler onMessage;

    public delegate bool FilterHandler(string category, string keyPath, string valueName, FileLocation location);

    FilterHandler onFilter;

    public void AddMessageHandler(MessageHandler value)
    {
        // Combines the new handler into a new delegate and installs it only if onMessage still
        // holds the value read; if another thread changed it, the loop retries with the new value.
        MessageHandler current =  onMessage ;
        MessageHandler previous, combined;
        do
        {
            previous = current;
            combined = (MessageHandler)System.Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange<MessageHandler>(ref  onMessage, combined, previous);
        }
        while ((object)current != previous);
    }

    public void RemoveMessageHandler(MessageHandler value)
    {
        MessageHandler current =  onMessage ;
        MessageHandler previous, remaining;
        do
        {
            previous = current;
            remaining = (MessageHandler)System.Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange<MessageHandler>(ref  onMessage, remaining, previous);
        }
        while ((object)current != previous);
    }

    public void AddFilterHandler(FilterHandler value)
    {
        FilterHandler current =  onFilter ;
        FilterHandler previous, combined;
        do
        {
            previous = current;
            combined = (FilterHandler)System.Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange<FilterHandler>(ref  onFilter, combined, previous);
        }
        while ((object)current != previous);
    }

    public void RemoveFilterHandler(FilterHandler value)
    {
        FilterHandler current =  onFilter ;
        FilterHandler previous, remaining;
        do
        {
            previous = current;
            remaining = (FilterHandler)System.Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange<FilterHandler>(ref  onFilter, remaining, previous);
        }
        while ((object)current != previous);
    }

    [SpecialName]
    public override string GetText()
    {
        return ResourceStrings.LocalizedString420();
    }

    [SpecialName]
    public override string GetName()
    {
        return StringResolver.ResolveString(-1703018812);
    }

    /// <summary>
    /// Scans the same eight resolved paths under LocalMachine and then CurrentUser, plus a second
    /// eight on a 64-bit OS. A missing key opens as null and is skipped, and the first exception
    /// ends all remaining scans.
    /// </summary>
    public override void Refresh()
    {
        try
        {
            ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703018768)));
            ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703018962)));
            ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703018898)));
            ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703022158)));
            ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703022092)));
            ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703022278)));
            ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703022270)));
            ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703022456)));
            ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703018768)));
            ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703018962)));
            ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703018898)));
            ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703022158)));
            ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703022092)));
            ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703022278)));
            ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703022270)));
            ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703022456)));
            if (Setup.Mutual.Is64BitOS)
            {
                ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703022380)));
                ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703022586)));
                ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703022470)));
                ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703021646)));
                ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703021592)));
                ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703021790)));
                ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703021922)));
                ScanRegistryKey(Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703021864)));
                ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703022380)));
                ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703022586)));
                ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703022470)));
                ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703021646)));
                ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703021592)));
                ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703021790)));
                ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703021922)));
                ScanRegistryKey(Registry.CurrentUser.OpenSubKey(StringResolver.ResolveString(-1703021864)));
            }
        }
                catch (SecurityException ex)
        {
            // The resolved format string receives the exception message as argument 0.
            Setup.Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703022056), ex.Message), 0);
            Console.WriteLine(ex.Message);
        }
        catch (Exception ex)
        {
            Setup.Logger.WriteErrorLog(string.Format(StringResolver.ResolveString(-1703022056), ex.Message), 0);
            Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// onMessage and onFilter are invoked directly, so a handler must be added for each before
    /// Refresh runs.
    /// </summary>
    void ScanRegistryKey(RegistryKey key)
    {
        if (key == null)
        {
            return;
        }
        GetMainForm().SetStatus(StringResolver.ResolveString(-1703022069) + key.Name);
        var valueNames = key.GetValueNames();
        for (var i = 0; i < valueNames.Length; i++)
        {
            string valueName = valueNames[i];
            // Non-string values (numbers, binary data, multi-strings) become null here and are
            // skipped along with empty strings.
            var valueData = key.GetValue(valueName) as string;
            if (string.IsNullOrEmpty(valueData))
            {
                continue;
            }

            onMessage(valueData);
            // Values with this prefix are skipped; RepairRegistryEntries writes restored data with
            // the same prefix.
            if (valueData.StartsWith(StringResolver.ResolveString(-1703019276)))
            {
                continue;
            }

            // A value is reported only if none of the three file checks finds its target: the
            // whole value, then two ways of splitting off arguments.
            if (Setup.Mutual.FileExists(valueData, GetExclusionList(), GetScanRemovableMedia()))
            {
                continue;
            }

            string file, arguments;
            if (Setup.Mutual.ExtractArguments(valueData, out file, out arguments, GetExclusionList(), GetScanRemovableMedia()))
            {
                continue;
            }

            if (Setup.Mutual.ExtractArguments2(valueData, out file, out arguments))
            {
                continue;
            }

            // Reports the unresolved value by key name and value name, under a localized category
            // and FileLocation.System.
            onFilter(ResourceStrings.LocalizedString030(), key.Name, valueName, FileLocation.System);
        }

        key.Close();
    }
    /// <summary>
    /// Each subkey of one backup key holds a key path, a hive short name, a value name and data,
    /// and the data is written back to that key behind the skip prefix. Any exception is logged and
    /// stops the remaining entries.
    /// </summary>
    public static void RepairRegistryEntries()
    {
        string subKeyguid;
        string keyPath;
        RegistryHive hive;
        string valueName;
        string valueData;
        try
        {
            // 32-bit systems read the backup through Microsoft.Win32.Registry; 64-bit systems use
            // DeepClean.Registry64 instead.
            if (!Setup.Mutual.Is64BitOS)
            {
                using (var backupKey = Registry.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703022048)))
                {
                    if (backupKey == null)
                    {
                        return;
                    }

                    var subkeyNames = backupKey.GetSubKeyNames();
                    // With no subkeys, loopTo is -1 and the loop body never runs.
                    for (int i = 0, loopTo = subkeyNames.Length - 1; i <= loopTo; i++)
                    {
                        subKeyguid = subkeyNames[i];
                        using (var entryKey = backupKey.OpenSubKey(subKeyguid))
                        {
                            keyPath = Convert.ToString(entryKey.GetValue(StringResolver.ResolveString(-1703021974)));
                            hive = DeepClean.Win32.ShortStringToHive(Convert.ToString(entryKey.GetValue(StringResolver.ResolveString(-1703035252))));
                            valueName = Convert.ToString(entryKey.GetValue(StringResolver.ResolveString(-1703033468)));
                            valueData = StringResolver.ResolveString(-1703019276) + Convert.ToString(entryKey.GetValue(StringResolver.ResolveString(-1703021156)));
                        }
                        // CreateRegKey is used instead of an open call, so the target key can be
                        // created if it is absent.
                        using (var key = DeepClean.Win32.CreateRegKey(hive, keyPath))
                        {
                            key.SetValue(valueName, valueData);
                        }
                    }
                }
                return;
            }

            using (var backupKey = DeepClean.Registry64.LocalMachine.OpenSubKey(StringResolver.ResolveString(-1703022048), false))
            {
                if (backupKey == null)
                {
                    return;
                }

                var subkeyNames = backupKey.GetSubKeyNames();
                for (int i = 0, loopTo = subkeyNames.Length - 1; i <= loopTo; i++)
                {
                    subKeyguid = subkeyNames[i];
                    using (var entryKey = backupKey.OpenSubKey(subKeyguid, false))
                    {
                        keyPath = Convert.ToString(entryKey.GetValue(StringResolver.ResolveString(-1703021974), null));
                        hive = DeepClean.Win32.ShortStringToHive(Convert.ToString(entryKey.GetValue(StringResolver.ResolveString(-1703035252), null)));
                        valueName = Convert.ToString(entryKey.GetValue(StringResolver.ResolveString(-1703033468), null));
                        valueData = StringResolver.ResolveString(-1703019276) + Convert.ToString(entryKey.GetValue(StringResolver.ResolveString(-1703021156), null));
                    }
                    using (var key = DeepClean.Win32.CreateRegKey(hive, keyPath))
                    {
                        key.SetValue(valueName, valueData);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            DeepClean.Mlogger.Write(ex.Message, ex.StackTrace);
        }
    }
}
