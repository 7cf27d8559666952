/*
 * Opens a named subkey read-only and returns null when it is missing; the caller owns and must
 * dispose the returned key.
 */
using Microsoft.Win32;

namespace Jaldevo.Tramper;

public static class SubKeyOpener
{
	public static RegistryKey Open(RegistryKey key, string name)
	{
		return key.OpenSubKey(name);
	}
}
