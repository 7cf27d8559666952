/*
 * Turns a string into bytes with whatever encoding the caller supplies.
 */
using System.Text;

namespace Jaldevo.Tramper;

public static class KeyDeriver
{
	public static byte[] Derive(Encoding encoding, string source)
	{
		return encoding.GetBytes(source);
	}
}
