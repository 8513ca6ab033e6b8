using System.Collections.Generic;

/// <summary>
/// OptionsPanel's map from a culture name to its place in the language list. LoadSettings builds
/// it on the first load and reuses it on later ones.
/// </summary>
internal static class LanguageIndexCache
{
    internal static Dictionary<string, int> CultureIndexes;
}
