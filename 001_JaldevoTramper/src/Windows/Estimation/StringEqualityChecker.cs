/*
 * Compares two strings by a chosen StringComparison; two nulls count as equal.
 */
using System;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class StringEqualityChecker
    {
        internal static bool AreEqual(string a, string b, StringComparison comparison) => string.Equals(a, b, comparison);
    }
}
