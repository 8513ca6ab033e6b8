using System;

namespace DeepClean
{
    /// <summary>
    /// A number of bytes. Dynamic gives it in the largest unit it reaches, for example 1536 bytes
    /// with one decimal as "1.5 KB"; the number follows the current culture.
    /// </summary>
    public struct Size
    {
        private static readonly string[] units = { "B", "KB", "MB", "GB", "TB" };

        private readonly long bytes;

        public Size(long bytes)
        {
            this.bytes = bytes;
        }

        public string Dynamic(int decimals)
        {
            double value = bytes;
            int unit = 0;
            while (value >= 1024 && unit < units.Length - 1)
            {
                value /= 1024;
                unit++;
            }
            return Math.Round(value, decimals) + " " + units[unit];
        }

        public static explicit operator long(Size size)
        {
            return size.bytes;
        }

        public static explicit operator int(Size size)
        {
            return (int)size.bytes;
        }
    }
}
