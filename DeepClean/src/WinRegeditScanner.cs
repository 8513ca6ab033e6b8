using System.Collections.Generic;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// The key that the Registry Editor showed last and opens at next time (its LastKey value,
    /// written when it closes). Its other settings and the user's favourites stay.
    /// </summary>
    public class WinRegeditScanner : Scanner
    {
        private const string Key = WindowsPlaces.AppletsKey + @"\Regedit";
        private const string LastKey = "LastKey";

        public WinRegeditScanner() : base("Registry Editor", "regedit")
        {
        }

        public override string ToString()
        {
            return "Registry Editor: Last Opened Key";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Key))
            {
                if (key != null && key.GetValue(LastKey) != null)
                    yield return new RegistryValueItem(Registry.CurrentUser, Key, LastKey);
            }
        }
    }
}
