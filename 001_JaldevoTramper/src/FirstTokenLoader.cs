/*
 * Load has an empty body, so calling it has no effect.
 */
namespace Jaldevo.Tramper;

public static class FirstTokenLoader
{
	public static void Load()
	{
	}
}
