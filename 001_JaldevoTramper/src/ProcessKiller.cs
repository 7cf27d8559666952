/*
 * Ends the given process at once; Kill returns without waiting for it to exit.
 */
using System.Diagnostics;

namespace Jaldevo.Tramper;

public static class ProcessKiller
{
	public static void Kill(Process process)
	{
		process.Kill();
	}
}
