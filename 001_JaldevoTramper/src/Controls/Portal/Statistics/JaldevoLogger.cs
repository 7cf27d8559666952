using System;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    /// <summary>
    /// The error log the statistics controls write to (the program's error logger).
    /// </summary>
    public class JaldevoLogger
    {
        public static JaldevoLogger Current { get; } = new JaldevoLogger();

        public void Error(Exception exception)
        {
            ErrorLogger.Log(exception, nameof(JaldevoLogger), nameof(Error));
        }
    }
}
