/*
 * Apply takes a string value; calling it currently has no effect.
 */
namespace Jaldevo.Tramper;

public static class ModeResourceApplier
{
	public static void Apply(string value)
	{
	}
}
