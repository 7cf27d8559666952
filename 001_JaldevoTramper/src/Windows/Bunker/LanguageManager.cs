namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// Stand-in for the language texts, which are not in the repository: a text is named by its key.
    /// </summary>
    public static class LanguageManager
    {
        public static string GetString(string key) => key;
    }
}
