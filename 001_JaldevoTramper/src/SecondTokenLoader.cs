/*
 * Provides a static Load call that takes no input and returns nothing.
 */
namespace Jaldevo.Tramper;

public static class SecondTokenLoader
{
	public static void Load()
	{
	}
}
