/*
 * Opens the subkey at path under root for writing, creating it first when it does not exist.
 */
using Microsoft.Win32;

namespace Jaldevo.Tramper;

public static class RegistryKeyOpener
{
	public static RegistryKey Open(RegistryKey root, string path)
	{
		return root.CreateSubKey(path);
	}
}
