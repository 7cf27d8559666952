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
    }
}
