/*
 * Returns the string resource stored under a key in the running application's resources, or the
 * key itself when no resource is found or the resource is not a string, so a missing key X yields
 * X. GetString makes the same call.
 */
using System.Windows;

namespace Jaldevo.Tramper;

public static class ResourceLookup
{
	public static string Lookup(string key)
	{
		return Application.Current.TryFindResource(key) as string ?? key;
	}

	public static string GetString(string key)
	{
		return Lookup(key);
	}
}
