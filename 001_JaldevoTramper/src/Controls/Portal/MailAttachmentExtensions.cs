using System;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class MailAttachmentExtensions
    {
        /// <summary>
        /// Opens a new message in the user's default mail program that names the files.
        /// </summary>
        public static void SendMailDefault(this string[] paths) =>
            Jaldevo.Tramper.Windows.Vessel.EmailHelper.SendEmail(string.Empty, string.Join(Environment.NewLine, paths.Where(p => !string.IsNullOrEmpty(p))));
    }
}
