using System.Collections.Generic;
using System.Windows;
using DevExpress.XtraPrinting;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Exports the sheets of the workbook to an Excel or PDF file and opens it.
    /// </summary>
    public static class EcaFileHelper
    {
        public static void ExportExcel(Window owner, List<ISheetVM> sheets, ExportFormat format) =>
            WorkbookExporter.ExportPortrait(owner, sheets, format, true);

        public static void ExportExcelLandscape(Window owner, List<ISheetVM> sheets, ExportFormat format) =>
            WorkbookExporter.ExportLandscape(owner, sheets, format, true);
    }
}
