using System.Linq;

namespace Jaldevo.Core.Extensions
{
    public static class StringExtensions
    {
        public static bool IsBlank(this string text) => string.IsNullOrWhiteSpace(text);

        public static string Quote(this string text) => "\"" + text + "\"";

        /// <summary>
        /// The text followed by the parts, each apart by a space.
        /// </summary>
        public static string Join(this string text, params string[] parts) => string.Join(" ", new[] { text }.Concat(parts));
    }
}
