using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Controls.Portal.Statistics;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// Sends a contract report by mail.
    /// </summary>
    public static class SealCommonActions
    {
        /// <summary>
        /// Exports the report and opens a new mail to <paramref name="recipient" />; "{Title}" in
        /// <paramref name="subject" /> stands for the report's name.
        /// </summary>
        public static void SealSend(Window owner, XtraReport report, string subject, string recipient, ExportFormat format, bool openAfterExport) =>
            DocumentHelper.SendEmail(owner, report, subject.Replace("{Title}", report.DisplayName), recipient, format, openAfterExport);
    }
}
