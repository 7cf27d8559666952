namespace Jaldevo.Tramper
{
    /// <summary>
    /// Looks up translated texts. No translation table is loaded here, so the text is the key.
    /// </summary>
    public class I18N
    {
        public static string Message(string key) => key;
    }
}
