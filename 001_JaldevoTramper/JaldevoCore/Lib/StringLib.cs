using System.Text.RegularExpressions;

namespace Jaldevo.Lib
{
    public static class StringLib
    {
        /// <summary>
        /// The words of a camel-case name, apart: "DaysPerPort" gives "Days Per Port".
        /// </summary>
        public static string SplitCamelCase(this string text)
        {
            return Regex.Replace(text, "(?<=[a-z])(?=[A-Z])", " ");
        }

        public static string SeparateCamelCase(this string text) => SplitCamelCase(text);

        /// <summary>
        /// True for null or an empty text.
        /// </summary>
        public static bool IsEmpty(this string text) => string.IsNullOrEmpty(text);

        /// <summary>
        /// The value as text; an empty text for null.
        /// </summary>
        public static string ToSafeString(this object value) => value?.ToString() ?? string.Empty;

        /// <summary>
        /// True for null, an empty text or one of white space only.
        /// </summary>
        public static bool IsNullOrWhiteSpace(this string text) => string.IsNullOrWhiteSpace(text);
    }
}
