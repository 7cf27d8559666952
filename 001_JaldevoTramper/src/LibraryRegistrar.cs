/*
 * Register takes a name, key and user flag; calling it has no effect.
 */
namespace Jaldevo.Tramper;

public static class LibraryRegistrar
{
	public static void Register(string name, string key, bool isUser)
	{
	}
}
