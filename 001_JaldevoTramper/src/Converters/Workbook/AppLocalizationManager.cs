namespace Jaldevo.Tramper.Localization
{
    /// <summary>
    /// Looks up localized texts by section and key. No localization table is loaded here, so the
    /// text is the key.
    /// </summary>
    public static class AppLocalizationManager
    {
        public static string GetLocalizationStringIn(string section, string key)
        {
            return key;
        }
    }
}
