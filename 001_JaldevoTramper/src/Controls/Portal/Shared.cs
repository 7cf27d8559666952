using System.IO;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class Shared
    {
        public static class SendMail
        {
            /// <summary>
            /// Opens a new message in the user's mail program with the file to send attached, under
            /// the file's name.
            /// </summary>
            public static void Send(string path) =>
                Jaldevo.App.MailService.OpenDraft(Path.GetFileName(path ?? string.Empty), null, null, path);
        }
    }
}
