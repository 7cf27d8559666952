using System;
using System.Diagnostics;

namespace Jaldevo.Lib.Log
{
    /// <summary>
    /// Records exceptions that were caught and handled, to the trace listeners.
    /// </summary>
    public class ExceptionLog
    {
        public static ExceptionLog Instance { get; } = new ExceptionLog();

        public void Handle(Exception exception) => Trace.TraceError(exception.ToString());
    }
}
