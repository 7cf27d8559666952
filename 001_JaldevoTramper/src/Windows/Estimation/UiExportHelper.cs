using System.Windows;
using DevExpress.XtraPrinting;
using Jaldevo.Tramper.Controls.Portal.Statistics;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Exports the sheets' report to a file the user picks.
    /// </summary>
    public static class UiExportHelper
    {
        public static void UiExport(Window owner, SheetPrintable printable, ExportFormat format, bool openAfterExport) =>
            DocumentHelper.Export(owner, printable.Report, format, openAfterExport);
    }
}
