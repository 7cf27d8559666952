using System;

namespace Jaldevo.Tramper.Windows.Balancing
{
	/// <summary>
	/// Writes errors to the program's log.
	/// </summary>
	public static class LogHelper
	{
		public static void LogError(Exception exception) => Logger.LogError(exception.ToString());
	}
}
