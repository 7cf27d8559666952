using System;
using System.Diagnostics;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Writes errors to the trace log.
    /// </summary>
    public class LogProxy
    {
        public void Error(Exception exception) => Trace.TraceError(exception.ToString());
    }
}
