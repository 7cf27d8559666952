using System.Diagnostics;

namespace Jaldevo
{
    public static class TraceLog
    {
        public static void WriteLine(string message)
        {
            Trace.WriteLine(message);
        }

        /// <summary>
        /// The log message of a number. This holds none of the program's message texts: it gives the number as text.
        /// </summary>
        public static string GetLogMessage(int messageId)
        {
            return messageId.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
