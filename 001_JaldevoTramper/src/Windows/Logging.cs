/*
 * Routes handled exceptions and error messages to ErrorLogger.
 */
using System;

namespace Jaldevo.Tramper.Windows
{
    public static class Logging
    {
        public static void OperationHandledException(Exception exception, string title, string message) => ErrorLogger.Log(exception, title, message);

        /// <summary>
        /// The message and source are joined with one space, e.g. "Save failed" and "Grid" give
        /// "Save failed Grid".
        /// </summary>
        public static void WriteErrorLog(string message, Exception exception, string title, string source) => ErrorLogger.Log(exception, title, message + " " + source);
    }
}
