using System.Diagnostics;
using System.Linq;

namespace Jaldevo.Tramper;

public static class ProcessFinder
{
	public static Process[] Find(string processName)
	{
		using var current = Process.GetCurrentProcess();
		int currentId = current.Id;
		return Process.GetProcessesByName(processName).Where(process => process.Id != currentId).ToArray();
	}
}
