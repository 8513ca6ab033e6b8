/// <summary>
/// Rewrites data in place and returns the same array, XORing each byte with key[1], the previous
/// input byte plus 3, and a mask byte from a linear congruential generator seeded by key[0], key[2]
/// and the length.
/// </summary>
internal static class ByteCodec
{
    public static byte[] Transform(byte[] key, byte[] data)
    {
        byte keyByte = key[1];
        int length = data.Length;
        byte previous = (byte)(length + 11 ^ (int)((byte)(keyByte + 7)));
        uint state = (uint)((int)key[0] | (int)key[2] << 8) + (uint)((uint)previous << 3);
        ushort pending = 0;
        for (int i = 0; i < length; i++)
        {
            if ((i & 1) == 0)
            {
                state = state * 214013u + 2531011u;
                pending = (ushort)(state >> 16);
            }
            byte mask = (byte)pending;
            pending = (ushort)((uint)pending >> 8);
            byte current = data[i];
            data[i] = (byte)(current ^ keyByte ^ (previous + 3) ^ mask);
            previous = current;
        }
        return data;
    }
}
