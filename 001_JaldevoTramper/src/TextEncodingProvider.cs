/*
 * Returns the shared Encoding.UTF8 instance, whose GetPreamble yields a byte order mark.
 */
using System.Text;

namespace Jaldevo.Tramper;

public static class TextEncodingProvider
{
	public static Encoding Get()
	{
		return Encoding.UTF8;
	}
}
