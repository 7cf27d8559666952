/*
 * LogError passes the title as category and the message as source to ErrorLogger.Log.
 */
using System;

namespace Jaldevo.Tramper;

public static class ExceptionLogExtensions
{
	public static void LogError(this Exception exception, string title, string message)
	{
		ErrorLogger.Log(exception, title, message);
	}
}
