/*
 * Both exports build a printable from the sheets and hand it, with the format and the open flag,
 * to UiExportHelper. Only the printable builder differs between them.
 */
using System.Collections.Generic;
using System.Windows;
using DevExpress.XtraPrinting;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Exports workbook sheets, upright or on their side, at the sheets' print scale.
    /// </summary>
    public static class WorkbookExporter
    {
        public static void ExportPortrait(Window owner, List<ISheetVM> sheets, ExportFormat format, bool openAfterExport) =>
            UiExportHelper.UiExport(owner, PcsPrinterUtils.GetPrintable(sheets, GetPrintScale(owner)), format, openAfterExport);

        public static void ExportLandscape(Window owner, List<ISheetVM> sheets, ExportFormat format, bool openAfterExport) =>
            UiExportHelper.UiExport(owner, PcsPrinterUtils.GetPrintableLandscape(sheets, GetPrintScale(owner)), format, openAfterExport);

        /// <summary>
        /// The scale comes from the owner's estimation WorkbookVM; any other data context gives a
        /// scale of 1.
        /// </summary>
        private static double GetPrintScale(Window owner) =>
            (owner.DataContext as ViewModel.Estimation.WorkbookVM)?.PrintScale ?? 1;
    }
}
