using System;
using System.Globalization;

namespace Setup
{
    /// <summary>
    /// One cleaned item: what kind it was, its path (a file, or a registry root), the registry sub
    /// key and value name where it has them, and when it was cleaned. Mutual keeps these records a
    /// line each in Mutual.CleanedItemsPath; a missing sub key or value name is kept as empty.
    /// </summary>
    public sealed class ZapisOciscenihStavki
    {
        private const char FieldSeparator = '\t';

        public ZapisOciscenihStavki(Mutual.TipOcisceneStavke kind, string path, string subKey, string valueName, DateTime time)
        {
            Kind = kind;
            Path = path ?? string.Empty;
            SubKey = subKey ?? string.Empty;
            ValueName = valueName ?? string.Empty;
            Time = time;
        }

        public Mutual.TipOcisceneStavke Kind { get; }

        public string Path { get; }

        public string SubKey { get; }

        public string ValueName { get; }

        public DateTime Time { get; }

        /// <summary>
        /// The line kept in the records file: kind, time in ticks, path, sub key and value name.
        /// </summary>
        public override string ToString()
        {
            return string.Join(FieldSeparator.ToString(), ((int)Kind).ToString(CultureInfo.InvariantCulture),
                Time.Ticks.ToString(CultureInfo.InvariantCulture), Path, SubKey, ValueName);
        }

        /// <summary>
        /// Reads back a line written by ToString; a line of another form gives null.
        /// </summary>
        public static ZapisOciscenihStavki Parse(string line)
        {
            string[] fields = line.Split(FieldSeparator);
            int kind;
            long ticks;
            if (fields.Length != 5 || !int.TryParse(fields[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out kind) ||
                !long.TryParse(fields[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out ticks))
            {
                return null;
            }
            return new ZapisOciscenihStavki((Mutual.TipOcisceneStavke)kind, fields[2], fields[3], fields[4], new DateTime(ticks));
        }
    }
}
