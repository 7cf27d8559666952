/*
 * Writes an exception as an Error event with id 0 to a TraceSource, using its full ToString text,
 * which includes the stack trace.
 */
using System;
using System.Diagnostics;

namespace Jaldevo.Lib
{
    public static class JaldevoLogger
    {
        public static void Write(TraceSource logger, Exception exception)
        {
            logger.TraceEvent(TraceEventType.Error, 0, exception.ToString());
        }
    }
}
