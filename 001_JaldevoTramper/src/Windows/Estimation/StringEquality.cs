
/*
 * Compares two strings ordinally and case-sensitively; two nulls count as equal.
 */
namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class StringEquality
    {
        internal static bool StringEqualityChecker(string a, string b) => string.Equals(a, b);
    }
}
