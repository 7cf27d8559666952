using System;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The portal's log.
    /// </summary>
    public class Logger
    {
        public static Logger Current { get; } = new Logger();

        public void LogException(Exception exception) => ErrorLogger.Log(exception, nameof(Logger), nameof(LogException));

        public static Logger Instance => Current;

        public void Error(Exception exception) => LogException(exception);

        public static void Error(System.Reflection.MethodBase method, Exception exception) => Current.LogException(exception);

        /// <summary>
        /// Writes the message to the trace log as an error.
        /// </summary>
        public static void LogError(string message) => System.Diagnostics.Trace.TraceError(message);
    }
}
