namespace Jaldevo.Tramper
{
    /// <summary>
    /// Stand-in for the program's translated texts, which are not in the repository: each text is named by its key.
    /// </summary>
    public static class TranslationTramper
    {
        public static TextResourceManager ResourceManager { get; } = new TextResourceManager();

        public static string BunkerImportBunkerMessageQuestion => nameof(BunkerImportBunkerMessageQuestion);

        public class TextResourceManager
        {
            public string GetString(string name) => name;
        }
    }
}
