namespace Jaldevo.Tramper.Types
{
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string text)
        {
            return string.IsNullOrEmpty(text);
        }

        /// <summary>
        /// True when the text reads as a number.
        /// </summary>
        public static bool IsNumeric(this string text)
        {
            return double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _);
        }

        /// <summary>
        /// The text, or null when it is empty.
        /// </summary>
        public static string NullIfEmpty(this string text) => string.IsNullOrEmpty(text) ? null : text;
    }
}
