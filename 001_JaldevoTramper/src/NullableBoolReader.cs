/*
 * Reads a registry value as bool: a nonzero DWORD is true, text "true"/"false" parses
 * case-insensitively, and anything else is null.
 */
using Microsoft.Win32;

namespace Jaldevo.Tramper;

public static class NullableBoolReader
{
	public static bool? Read(RegistryKey key, string name)
	{
		return key.GetValue(name) switch
		{
			int number => number != 0,
			string text when bool.TryParse(text, out bool value) => value,
			_ => null,
		};
	}
}
