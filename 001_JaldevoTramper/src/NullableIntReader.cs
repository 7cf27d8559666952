/*
 * Returns the value only when it is stored as an int (DWORD); otherwise it returns null.
 */
using Microsoft.Win32;

namespace Jaldevo.Tramper;

public static class NullableIntReader
{
	public static int? Read(RegistryKey key, string name)
	{
		return key.GetValue(name) is int value ? value : null;
	}
}
