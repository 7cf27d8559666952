/*
 * Reports whether a named subkey exists by opening it read-only and disposing it at once;
 * OpenSubKey returns null when the subkey is absent.
 */
using Microsoft.Win32;

namespace Jaldevo.Tramper;

public static class SubKeyChecker
{
	public static bool Exists(RegistryKey key, string name)
	{
		using var subKey = key.OpenSubKey(name);
		return subKey != null;
	}
}
