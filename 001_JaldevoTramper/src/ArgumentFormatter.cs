/*
 * Formats a composite format string using the current culture's formatting rules.
 */
using System.Globalization;

namespace Jaldevo.Tramper;

public static class ArgumentFormatter
{
	public static string Format(string format, params object[] args)
	{
		return string.Format(CultureInfo.CurrentCulture, format, args);
	}
}
