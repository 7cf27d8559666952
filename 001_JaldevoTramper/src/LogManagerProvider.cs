/*
 * Returns the process-wide Trace.Listeners collection itself, not a copy.
 */
using System.Diagnostics;

namespace Jaldevo.Tramper;

public static class LogManagerProvider
{
	public static TraceListenerCollection Get()
	{
		return Trace.Listeners;
	}
}
