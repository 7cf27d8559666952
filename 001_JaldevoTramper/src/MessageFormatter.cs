/*
 * Wraps string.Format; a placeholder without a matching argument throws FormatException.
 */
namespace Jaldevo.Tramper;

public static class MessageFormatter
{
	public static string Format(string format, params object[] args)
	{
		return string.Format(format, args);
	}
}
