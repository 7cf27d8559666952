using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Controls.Portal.Statistics;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// Prints or exports a contract report over its window.
    /// </summary>
    public static class CommonActions
    {
        /// <summary>
        /// Shows the charter party's print preview at <paramref name="scale" />.
        /// </summary>
        public static void PrintContractCharterParty(Window owner, XtraReport report, double scale) =>
            ReportPrintHelper.ShowPrintPreview(owner, report, scale);

        public static void ExportReport(Window owner, XtraReport report, ExportFormat format, bool openAfterExport) =>
            DocumentHelper.Export(owner, report, format, openAfterExport);
    }
}
