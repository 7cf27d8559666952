/*
 * Reads a named registry value as a string, falling back to the default when it is missing or not
 * a string.
 */
using Microsoft.Win32;

namespace Jaldevo.Tramper;

public static class RegistryStringReader
{
	public static string Read(RegistryKey key, string name, string defaultValue)
	{
		return key.GetValue(name, defaultValue) as string ?? defaultValue;
	}
}
