/*
 * Returns the running processes with the given name, or an empty array.
 */
using System.Diagnostics;

namespace Jaldevo.Tramper;

public static class ProcessFinder
{
	public static Process[] Find(string processName)
	{
		return Process.GetProcessesByName(processName);
	}
}
