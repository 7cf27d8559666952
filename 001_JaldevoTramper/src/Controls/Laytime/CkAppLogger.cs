using System;
using System.Diagnostics;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// Writes the errors the laytime controls catch to the trace.
    /// </summary>
    public class CkAppLogger
    {
        private static readonly CkAppLogger current = new CkAppLogger();

        public static CkAppLogger Current() => current;

        public void Error(Exception exception) => Trace.TraceError(exception.ToString());
    }
}
