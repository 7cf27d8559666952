using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Controls.Portal.Statistics;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Shows or sends a balancing report over a window.
    /// </summary>
    public static class BalancingReportWindowExtensions
    {
        public static void ShowPrintPreviewDialogTramper(this Window window, XtraReport report, double zoom = 100) =>
            ReportPrintHelper.ShowPrintPreview(window, report, zoom);

        /// <summary>
        /// Sends the report by mail as a PDF file named <paramref name="fileName" />.
        /// </summary>
        public static void ShowSendPrintDialog(this Window window, XtraReport report, string fileName)
        {
            report.DisplayName = fileName;
            DocumentHelper.SendEmail(window, report, fileName, null, ExportFormat.Pdf, false);
        }
    }
}
