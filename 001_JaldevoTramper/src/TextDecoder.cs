/*
 * Decodes the whole byte array with the given encoding; a byte order mark in the bytes is kept as
 * a character, not stripped.
 */
using System.Text;

namespace Jaldevo.Tramper;

public static class TextDecoder
{
	public static string Decode(Encoding encoding, byte[] bytes)
	{
		return encoding.GetString(bytes);
	}
}
