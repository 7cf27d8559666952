/*
 * Saves a nullable bool as the text True or False; null removes the value instead.
 */
using Microsoft.Win32;

namespace Jaldevo.Tramper;

public static class RegistryValueWriter3
{
	public static void Write(RegistryKey key, string name, bool? value)
	{
		if (value == null)
		{
			// Passing false means no exception is thrown when the value is already absent.
			key.DeleteValue(name, false);
			return;
		}

		key.SetValue(name, value.Value.ToString());
	}
}
