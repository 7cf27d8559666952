/*
 * Reads a registry value as double: DWORD and QWORD values widen directly, and text parses with
 * the invariant culture, so "1.5" reads as 1.5 on every machine; a missing or other value gives
 * null.
 */
using System.Globalization;
using Microsoft.Win32;

namespace Jaldevo.Tramper;

public static class NullableDoubleReader
{
	public static double? Read(RegistryKey key, string name)
	{
		return key.GetValue(name) switch
		{
			int number => number,
			long number => number,
			string text when double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) => value,
			_ => null,
		};
	}
}
