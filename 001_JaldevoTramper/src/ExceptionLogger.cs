/*
 * Log writes the exception's full ToString text through the given TraceSource as an Error event
 * with id 0.
 */
using System;
using System.Diagnostics;

namespace Jaldevo.Tramper;

public static class ExceptionLogger
{
	public static void Log(TraceSource source, Exception exception)
	{
		source.TraceEvent(TraceEventType.Error, 0, exception.ToString());
	}
}
