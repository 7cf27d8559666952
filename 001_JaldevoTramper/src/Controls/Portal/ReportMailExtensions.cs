using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ReportMailExtensions
    {
        /// <summary>
        /// Exports the report and opens a new message with it under the subject.
        /// </summary>
        public static void SendMail(this XtraReport report, Window owner, string subject, string body, ExportFormat format, bool attach) =>
            EmailHelper.ExportAndSendEmail(owner, report, subject, body, format, attach);

        public static void PrintWithPreview(this XtraReport report, Window owner) => ReportPrintHelper.ShowPrintPreview(owner, report, null);
    }
}
