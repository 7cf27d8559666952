using System;

namespace Jaldevo.Types.Helpers
{
    public static class UrlExtensions
    {
        /// <summary>
        /// The text escaped for use as a value in a URL; null gives an empty text.
        /// </summary>
        public static string EscapeUrl(this string text) => Uri.EscapeDataString(text ?? string.Empty);
    }
}
