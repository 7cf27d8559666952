using System;
using System.Diagnostics;

namespace Jaldevo.Tramper.Windows.TcOut
{
    public static class LogUtil
    {
        /// <summary>
        /// Logs a fault that does not stop the work, under the log name given.
        /// </summary>
        public static void Bugs(Exception exception, string logName, string message) =>
            Trace.TraceError("{0}: {1}: {2}", logName, message, exception);
    }
}
