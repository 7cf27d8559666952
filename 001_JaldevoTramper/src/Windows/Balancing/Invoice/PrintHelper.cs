/*
 * Passes each call on unchanged, with its owner window, to ReportPrintHelper or DocumentHelper. A
 * preview takes a zoom factor. Export and email take a format and a flag for opening the file
 * afterwards, and email also takes a subject and a recipient.
 */
using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Controls.Portal.Statistics;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    /// <summary>
    /// Previews, exports or sends the invoice report over its window.
    /// </summary>
    public static class PrintHelper
    {
        public static void ShowPreview(Window owner, XtraReport report, double zoom) => ReportPrintHelper.ShowPrintPreview(owner, report, zoom);

        public static void Export(Window owner, XtraReport report, ExportFormat format, bool openAfterExport) =>
            DocumentHelper.Export(owner, report, format, openAfterExport);

        public static void Send(Window owner, XtraReport report, string subject, string recipient, ExportFormat format, bool openAfterExport) =>
            DocumentHelper.SendEmail(owner, report, subject, recipient, format, openAfterExport);
    }
}
