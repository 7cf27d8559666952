/*
 * Read returns the value from NullableDoubleReader and falls back to defaultValue when that value
 * is null.
 */
using Microsoft.Win32;

namespace Jaldevo.Tramper;

public static class DoubleSettingReader
{
	public static double Read(RegistryKey key, string name, double defaultValue)
	{
		return NullableDoubleReader.Read(key, name) ?? defaultValue;
	}
}
