/*
 * Get reads data[key] directly, so a missing or null key behaves as the given dictionary defines.
 */
using System.Collections;

namespace Jaldevo.Tramper;

public static class FormatLookup
{
	public static object Get(IDictionary data, string key)
	{
		return data[key];
	}
}
