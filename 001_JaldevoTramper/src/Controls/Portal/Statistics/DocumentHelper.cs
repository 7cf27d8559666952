using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Windows;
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
        /// Exports the report in the format to a file named after the report (or the subject) in the
        /// temporary folder and opens a new mail to the recipient with the subject given and that file
        /// attached; opens the file too when <paramref name="openAfterExport" />.
        /// </summary>
        public static void SendEmail(Window owner, XtraReport report, string subject, string recipient, ExportFormat format, bool openAfterExport) =>
            report.ExportAndMail(report.DisplayName ?? subject, subject, null, recipient, format, true, openAfterExport);
    }
}
