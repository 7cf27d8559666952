/*
 * Writes one error trace line as category, source and the exception's text, separated by colons.
 */
using System;
using System.Diagnostics;

namespace Jaldevo.Tramper;

public static class ErrorLogger
{
	public static void Log(Exception exception, string category, string source)
	{
		Trace.TraceError("{0}: {1}: {2}", category, source, exception);
	}
}
