using System;
using System.IO;
using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class EmailHelper
    {
        /// <summary>
        /// Exports the report to a file in the temporary folder and opens a new message in the
        /// user's mail program with the subject, naming that file in the body.
        /// </summary>
        public static void ExportAndSendEmail(Window owner, XtraReport report, string subject, string body, ExportFormat format, bool attach)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            report.ExportToPdf(path);

            var text = attach ? string.Join(Environment.NewLine, body, path).Trim() : body;
            Jaldevo.Tramper.Windows.Vessel.EmailHelper.SendEmail(subject, text);
        }
    }
}
