using System;
using System.Diagnostics;

namespace Jaldevo.Lib.Log
{
    /// <summary>
    /// Writes the exceptions that a screen catches and goes on after to the trace log.
    /// </summary>
    public class ExceptionLog
    {
        private readonly TraceSource source = new TraceSource("Exception");

        public static ExceptionLog Instance { get; } = new ExceptionLog();

        public void Handle(Exception exception) => JaldevoLogger.Write(source, exception);
    }
}
