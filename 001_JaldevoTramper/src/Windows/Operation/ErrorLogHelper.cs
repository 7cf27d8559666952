using System;
using System.Diagnostics;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class ErrorLogHelper
    {
        /// <summary>
        /// Writes an error to the trace, with the place it happened and a note.
        /// </summary>
        public static void Write(Exception ex, string source, string note)
        {
            Trace.WriteLine(source + " " + note + Environment.NewLine + ex);
        }
    }
}
