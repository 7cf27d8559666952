namespace Jaldevo.Tramper.Converters
{
    /// <summary>
    /// Stand-in: the program's string resources are not in the repository, so a text is named by its key.
    /// </summary>
    public class StringResourceManager
    {
        public static StringResourceManager Instance { get; } = new StringResourceManager();

        public string GetString(string key) => key;
    }
}
