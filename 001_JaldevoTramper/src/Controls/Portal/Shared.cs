using System;
using System.Diagnostics;
using System.IO;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class Shared
    {
        public static class SendMail
        {
            /// <summary>
            /// Opens a new message in the user's mail program that names the file to send.
            /// </summary>
            public static void Send(string path)
            {
                var mailto = "mailto:?subject=" + Uri.EscapeDataString(Path.GetFileName(path ?? string.Empty)) + "&body=" + Uri.EscapeDataString(path ?? string.Empty);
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
}
