/*
 * Offers a static Load call that takes a path and returns nothing.
 */
namespace Jaldevo.Tramper;

public static class TextCacheLoader
{
	public static void Load(string path)
	{
	}
}
