using System;
using System.Diagnostics;

namespace Jaldevo
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Writes the exception, with the object it was caught in, to the trace output.
        /// </summary>
        public static void DumpToStream(this Exception exception, object source)
        {
            Trace.WriteLine($"{source?.GetType().FullName}: {exception}");
        }
    }
}
