/*
 * Initialize takes a key string; calling it currently has no effect.
 */
namespace Jaldevo.Tramper;

public static class LibraryInitializer
{
	public static void Initialize(string key)
	{
	}
}
