using System;
using System.Diagnostics;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class ThrowHelper
    {
        /// <summary>
        /// An error the work can go on after: it is written to the trace, not shown.
        /// </summary>
        public static void HandleNonCriticalException(Exception ex, string caption, string message)
        {
            Trace.WriteLine(caption + ": " + message + Environment.NewLine + ex);
        }
    }
}
