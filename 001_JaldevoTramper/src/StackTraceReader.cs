/*
 * Returns the exception's stack trace text, which is null for an exception that was never thrown.
 */
using System;

namespace Jaldevo.Tramper;

public static class StackTraceReader
{
	public static string Read(Exception exception)
	{
		return exception.StackTrace;
	}
}
