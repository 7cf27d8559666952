using System;

namespace Jaldevo.Tramper.Windows
{
    public static class Log
    {
        public static void Warn(Exception exception, string title, string message) => System.Diagnostics.Trace.TraceWarning("{0}: {1}: {2}", title, message, exception);
    }
}
