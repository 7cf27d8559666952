using System;
using System.Diagnostics;

namespace Jaldevo.Tramper.Windows.Vessel
{
    internal static class EmailHelper
    {
        /// <summary>
        /// Opens a new message in the user's mail program, with the given subject and body.
        /// </summary>
        public static void SendEmail(string subject, string body)
        {
            var mailto = "mailto:?subject=" + Uri.EscapeDataString(subject ?? string.Empty) + "&body=" + Uri.EscapeDataString(body ?? string.Empty);
            try
            {
                Process.Start(mailto);
            }
            catch (Exception)
            {
            }
        }
    }
}
