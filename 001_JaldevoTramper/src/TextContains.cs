/*
 * Does an ordinal, case-sensitive substring test: a null part throws, and an empty part always
 * matches.
 */
namespace Jaldevo.Tramper;

public static class TextContains
{
	public static bool Check(string text, string part)
	{
		return text.Contains(part);
	}
}
