/*
 * Takes eight string options in the parameter order 3, 1, 5, 7, 4, 2, 6, 8, so callers must pass
 * each value in that position.
 */
namespace Jaldevo.Tramper;

public static class StartupStateInitializer
{
	public static void Initialize(string option3, string option1, string option5, string option7, string option4, string option2, string option6, string option8)
	{
	}
}
