using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ReportExporter
    {
        /// <summary>
        /// Exports the report and opens a new message with it under the subject.
        /// </summary>
        public static void SendByMail(Window owner, XtraReport report, string subject, string body, ExportFormat format, bool attach) =>
            EmailHelper.ExportAndSendEmail(owner, report, subject, body, format, attach);
    }
}
