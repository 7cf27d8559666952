namespace Jaldevo
{
    public static class StringExtensions
    {
        public static int? ToInt(this string value)
        {
            return int.TryParse(value, out var result) ? result : (int?)null;
        }

        /// <summary>
        /// Whether the text has any character.
        /// </summary>
        public static bool IsValid(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// The text in the user's language. No translation table is loaded here, so the text is the key.
        /// </summary>
        public static string Localize(this string key)
        {
            return key;
        }

        /// <summary>
        /// The text on one line: its line breaks dropped; null stays null.
        /// </summary>
        public static string ToSingleLine(this string value) => value?.Replace("\r", string.Empty).Replace("\n", string.Empty);

        public static bool IsNotNullOrEmpty(this string value) => !string.IsNullOrEmpty(value);

        /// <summary>
        /// Whether the text is set: not null and not empty.
        /// </summary>
        public static bool HasValue(this string value) => !string.IsNullOrEmpty(value);

        /// <summary>
        /// Whether the two texts are equal when case is ignored.
        /// </summary>
        public static bool EqualsIgnoreCase(this string value, string other) => string.Equals(value, other, System.StringComparison.OrdinalIgnoreCase);
    }
}
