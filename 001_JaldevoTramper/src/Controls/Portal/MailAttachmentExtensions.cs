using System.Linq;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class MailAttachmentExtensions
    {
        /// <summary>
        /// Opens a new message in the user's default mail program with the files attached.
        /// </summary>
        public static void SendMailDefault(this string[] paths) =>
            Jaldevo.App.MailService.OpenDraft(string.Empty, null, null, paths.Where(p => !string.IsNullOrEmpty(p)).ToArray());
    }
}
