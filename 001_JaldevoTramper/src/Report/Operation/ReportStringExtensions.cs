using System;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The string tests the operation reports call on their texts.
    /// </summary>
    public static class ReportStringExtensions
    {
        public static bool IsNullOrWhiteSpace(this string text) => string.IsNullOrWhiteSpace(text);

        /// <summary>
        /// Whether the two texts are the same, character by character (ordinal).
        /// </summary>
        public static bool EqualsFast(this string text, string other) => string.Equals(text, other, StringComparison.Ordinal);
    }
}
