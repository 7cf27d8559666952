using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Dialogs.Vessel;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    /// <summary>
    /// Prints, exports or mails a report of the statistics.
    /// </summary>
    public static class DocumentHelper
    {
        public static void Print(Window owner, XtraReport report) => ReportPrintHelper.ShowPrintPreview(owner, report, null);

        public static void Export(Window owner, XtraReport report, ExportFormat format, bool openAfterExport) =>
            ExportCommand.ShowExport(owner, report, format, openAfterExport);

        /// <summary>
        /// Exports the report to a file in the temporary folder and opens a new mail with the subject given.
        /// </summary>
        public static void SendEmail(Window owner, XtraReport report, string subject, string recipient, ExportFormat format, bool openAfterExport)
        {
            report.ExportToPdf(Path.Combine(Path.GetTempPath(), (report.DisplayName ?? subject) + ".pdf"));
            Process.Start("mailto:" + recipient + "?subject=" + Uri.EscapeDataString(subject));
        }
    }
}
