/*
 * Gives the text of a preview message key through the shared resource lookup.
 */
namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    public static class Const
    {
        public static string GetResource(string key) => ResourceLookup.Lookup(key);
    }
}
