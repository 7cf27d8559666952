/*
 * Returns the current process's name and disposes the Process handle once the name has been read.
 */
using System.Diagnostics;

namespace Jaldevo.Tramper;

public static class ProcessNameReader
{
	public static string Read(App app)
	{
		using var process = Process.GetCurrentProcess();
		return process.ProcessName;
	}
}
