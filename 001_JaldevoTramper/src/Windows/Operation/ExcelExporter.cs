using System.Windows;
using DevExpress.XtraPrinting;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Estimation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Exports a sheet of an operation workbook to an Excel or PDF file the user picks.
    /// </summary>
    public static class ExcelExporter
    {
        public static void Export(Window owner, SheetPrintVM printable, ExportFormat format, bool openAfterExport)
        {
            var sheets = new[] { printable.Sheet };
            var sheetPrintable = printable.IsLandscape
                ? PcsPrinterUtils.GetPrintableLandscape(sheets, 1)
                : PcsPrinterUtils.GetPrintable(sheets, 1);
            UiExportHelper.UiExport(owner, sheetPrintable, format, openAfterExport);
        }
    }
}
