using System.Globalization;
using System.Resources;

namespace CustomActions.Localization
{
    /// <summary>
    /// The dialog's texts, read from Loc.resx (and a satellite assembly for Culture, where there is one).
    /// </summary>
    internal class Loc
    {
        internal static ResourceManager ResourceManager { get; } = new ResourceManager("CustomActions.Localization.Loc", typeof(Loc).Assembly);

        internal static CultureInfo Culture { get; set; }

        internal static string Fix100Title => ResourceManager.GetString("Fix100Title", Culture);

        /// <summary>A format: {0} is the product's name.</summary>
        internal static string Subtitle => ResourceManager.GetString("Subtitle", Culture);

        internal static string WzWarning => ResourceManager.GetString("WzWarning", Culture);

        internal static string WzCompatible => ResourceManager.GetString("WzCompatible", Culture);

        internal static string WzPro0 => ResourceManager.GetString("WzPro0", Culture);

        internal static string WzPro1 => ResourceManager.GetString("WzPro1", Culture);

        internal static string WzPro2 => ResourceManager.GetString("WzPro2", Culture);

        internal static string WzPro3 => ResourceManager.GetString("WzPro3", Culture);

        internal static string SupportLabel => ResourceManager.GetString("SupportLabel", Culture);

        internal static string BtnOk => ResourceManager.GetString("BtnOk", Culture);

        internal static string WzNotif => ResourceManager.GetString("WzNotif", Culture);
    }
}
