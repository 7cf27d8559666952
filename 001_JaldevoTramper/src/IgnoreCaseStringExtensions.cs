using System;

/// <summary>
/// Comparisons of texts that do not tell upper from lower case.
/// </summary>
public static class IgnoreCaseStringExtensions
{
    public static bool EqualsIc(this string text, string other)
    {
        return string.Equals(text, other, StringComparison.OrdinalIgnoreCase);
    }
}
