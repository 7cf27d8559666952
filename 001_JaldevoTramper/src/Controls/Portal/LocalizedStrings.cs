namespace Jaldevo.Tramper.Controls.Portal
{
    public static class LocalizedStrings
    {
        /// <summary>
        /// The text of the key; the key itself when there is none.
        /// </summary>
        public static string Get(string key) => ResourceLookup.Lookup(key);
    }
}
