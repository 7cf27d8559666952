using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class EmailHelper
    {
        /// <summary>
        /// Exports the report in the format to a file named after the subject in the temporary folder
        /// and opens a new message in the user's mail program with the subject and body, and with
        /// that file attached when <paramref name="attach" />.
        /// </summary>
        public static void ExportAndSendEmail(Window owner, XtraReport report, string subject, string body, ExportFormat format, bool attach) =>
            report.ExportAndMail(subject, subject, body, null, format, attach, false);
    }
}
