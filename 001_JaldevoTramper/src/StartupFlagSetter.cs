/*
 * Offers a static Set call that takes one bool and returns nothing.
 */
namespace Jaldevo.Tramper;

public static class StartupFlagSetter
{
	public static void Set(bool value)
	{
	}
}
