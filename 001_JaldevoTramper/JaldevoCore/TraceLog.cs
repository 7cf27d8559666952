using System.Diagnostics;

namespace Jaldevo
{
    public static class TraceLog
    {
        public static void WriteLine(string message)
        {
            Trace.WriteLine(message);
        }
    }
}
