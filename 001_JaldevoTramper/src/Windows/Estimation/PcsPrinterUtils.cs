using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Builds the printable report of workbook sheets, upright or on its side.
    /// </summary>
    public static class PcsPrinterUtils
    {
        public static SheetPrintable GetPrintable(IEnumerable<ISheetVM> sheets, double scale) => Create(sheets, scale, false);

        public static SheetPrintable GetPrintableLandscape(IEnumerable<ISheetVM> sheets, double scale) => Create(sheets, scale, true);

        private static SheetPrintable Create(IEnumerable<ISheetVM> sheets, double scale, bool landscape)
        {
            var report = new XtraReport
            {
                DisplayName = string.Join(", ", sheets.Select(sheet => sheet.Name)),
                Landscape = landscape,
            };
            return new SheetPrintable(report, scale);
        }
    }
}
