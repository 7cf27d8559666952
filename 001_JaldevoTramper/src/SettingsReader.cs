/*
 * Reads one value from a non-generic dictionary by key; what a missing key gives depends on that
 * dictionary's indexer.
 */
using System.Collections;

namespace Jaldevo.Tramper;

public static class SettingsReader
{
	public static object Read(IDictionary context, string key)
	{
		return context[key];
	}
}
