using System;

namespace Jaldevo.Tramper.Windows
{
    public static class Log
    {
        public static void Warn(Exception exception, string title, string message) => System.Diagnostics.Trace.TraceWarning("{0}: {1}: {2}", title, message, exception);

        /// <summary>
        /// The name of the calling member, under which an error is logged.
        /// </summary>
        public static string Target([System.Runtime.CompilerServices.CallerMemberName] string caller = null) => caller;

        public static void Error(string target, Exception exception) => System.Diagnostics.Trace.TraceError("{0}: {1}", target, exception);

        public static Logger Instance => Logger.Instance;
    }
}
