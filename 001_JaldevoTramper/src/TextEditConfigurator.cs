/*
 * Offers a static Apply call that takes a DevExpress TextEdit and an int and returns nothing.
 */
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper;

public static class TextEditConfigurator
{
	public static void Apply(TextEdit edit, int value)
	{
	}
}
