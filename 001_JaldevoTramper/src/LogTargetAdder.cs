/*
 * Adds a listener, then turns on global Trace auto-flush for every listener.
 */
using System.Diagnostics;

namespace Jaldevo.Tramper;

public static class LogTargetAdder
{
	public static void Add(TraceListenerCollection listeners, TraceListener target)
	{
		listeners.Add(target);
		Trace.AutoFlush = true;
	}
}
