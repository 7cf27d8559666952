/*
 * Parses text as an int in the invariant culture; text that is not a number throws.
 */
using System.Globalization;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class StringParseExtensions
    {
        public static int ParseAsInt32(this string text) => int.Parse(text, CultureInfo.InvariantCulture);
    }
}
