/*
 * Read returns exception.ToString(), which includes the type, message, inner exceptions and stack
 * trace.
 */
using System;

namespace Jaldevo.Tramper;

public static class ExceptionTextReader
{
	public static string Read(Exception exception)
	{
		return exception.ToString();
	}
}
