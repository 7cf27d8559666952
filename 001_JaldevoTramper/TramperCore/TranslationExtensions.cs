namespace Jaldevo.Tramper
{
    /// <summary>
    /// No translation table is loaded here, so a text translates to itself.
    /// </summary>
    public static class TranslationExtensions
    {
        public static string Translate(this string text) => text;
    }
}
