/*
 * Always returns the UTF-8 encoding, the same shared instance each call.
 */
using System.Text;

namespace Jaldevo.Tramper;

public static class KeySourceProvider
{
	public static Encoding Get()
	{
		return Encoding.UTF8;
	}
}
