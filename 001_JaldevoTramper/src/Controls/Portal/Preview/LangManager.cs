/*
 * Looks up the text of a message key through the shared resource lookup.
 */
namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    public static class LangManager
    {
        public static string GetTextByKey(string key) => ResourceLookup.Lookup(key);
    }
}
