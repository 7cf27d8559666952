namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Stand-in for the program's language texts, which are not in the repository: each text is
    /// named by its key.
    /// </summary>
    public static class LanguageResources
    {
        public static string GetString(string key) => key;
    }
}
