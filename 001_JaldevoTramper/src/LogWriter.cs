/*
 * Writes "source: message" to every Trace listener under the given category.
 */
using System.Diagnostics;

namespace Jaldevo.Tramper;

public static class LogWriter
{
	public static void Write(string message, string category, string source)
	{
		Trace.WriteLine(source + ": " + message, category);
	}
}
