namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Texts by key. No message table is loaded here, so each text is its key.
    /// </summary>
    public static class TextResource
    {
        public static string Get(string key) => key;
    }
}
