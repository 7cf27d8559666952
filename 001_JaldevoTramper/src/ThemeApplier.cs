/*
 * Offers a static Apply call that takes one string and returns nothing.
 */
namespace Jaldevo.Tramper;

public static class ThemeApplier
{
	public static void Apply(string value)
	{
	}
}
