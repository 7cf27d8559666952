/*
 * Compares two strings ordinally while ignoring case; two nulls match, and null against any string
 * does not.
 */
using System;

namespace Jaldevo.Tramper;

public static class TextMatcher
{
	public static bool Matches(string text, string expected)
	{
		return string.Equals(text, expected, StringComparison.OrdinalIgnoreCase);
	}
}
