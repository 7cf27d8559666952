namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Stand-in for the program's language table. It holds none of its texts: each key resolves to itself.
    /// </summary>
    public static class LanguageControl
    {
        public static string GetLang(string key) => key;
    }
}
