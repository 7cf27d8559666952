using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace Jaldevo.App
{
    public static class MailService
    {
        /// <summary>
        /// Opens a new, unsent message in the user's mail program, to the recipient, with the subject,
        /// the body and the files attached: it is written as a mail file (.eml, marked unsent) into the
        /// temporary folder and opened from there. Returns the mail file's path.
        /// </summary>
        public static string OpenDraft(string subject, string body, string recipient, params string[] attachments)
        {
            var boundary = "=_" + Guid.NewGuid().ToString("N");
            var mail = new StringBuilder();
            mail.AppendLine("X-Unsent: 1");
            if (!string.IsNullOrEmpty(recipient))
                mail.AppendLine("To: " + recipient);
            mail.AppendLine("Subject: " + Encode(subject ?? string.Empty));
            mail.AppendLine("MIME-Version: 1.0");
            mail.AppendLine("Content-Type: multipart/mixed; boundary=\"" + boundary + "\"");
            mail.AppendLine();
            AppendPart(mail, boundary, "text/plain; charset=utf-8", null, Encoding.UTF8.GetBytes(body ?? string.Empty));
            foreach (var path in (attachments ?? new string[0]).Where(File.Exists))
            {
                var name = Encode(Path.GetFileName(path));
                AppendPart(mail, boundary, "application/octet-stream; name=\"" + name + "\"", "attachment; filename=\"" + name + "\"", File.ReadAllBytes(path));
            }
            mail.AppendLine("--" + boundary + "--");

            var fileName = string.Concat((string.IsNullOrEmpty(subject) ? "Mail" : subject).Split(Path.GetInvalidFileNameChars()));
            var draft = Path.Combine(Path.GetTempPath(), fileName + ".eml");
            File.WriteAllText(draft, mail.ToString(), Encoding.ASCII);
            try
            {
                Process.Start(draft);
            }
            catch (Win32Exception)
            {
                // No mail program opens mail files here; the message stays in the temporary folder.
            }
            return draft;
        }

        private static void AppendPart(StringBuilder mail, string boundary, string contentType, string disposition, byte[] content)
        {
            mail.AppendLine("--" + boundary);
            mail.AppendLine("Content-Type: " + contentType);
            if (disposition != null)
                mail.AppendLine("Content-Disposition: " + disposition);
            mail.AppendLine("Content-Transfer-Encoding: base64");
            mail.AppendLine();
            mail.AppendLine(Convert.ToBase64String(content, Base64FormattingOptions.InsertLineBreaks));
        }

        private static string Encode(string text) => text.All(c => c >= ' ' && c < 127) ? text : "=?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(text)) + "?=";
    }
}
