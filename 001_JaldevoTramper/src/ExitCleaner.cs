/*
 * Run has an empty body, so a call returns at once with no effect.
 */
namespace Jaldevo.Tramper;

public static class ExitCleaner
{
	public static void Run()
	{
	}
}
