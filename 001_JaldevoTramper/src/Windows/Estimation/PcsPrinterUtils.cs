using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Builds the printable report of workbook sheets, upright or on its side: one subreport for each
    /// sheet that has a printed report in this build (a cargo relet sheet, <see cref="CargoReletReport6" />),
    /// one under the other.
    /// </summary>
    public static class PcsPrinterUtils
    {
        public static SheetPrintable GetPrintable(IEnumerable<ISheetVM> sheets, double scale) => Create(sheets, scale, false);

        public static SheetPrintable GetPrintableLandscape(IEnumerable<ISheetVM> sheets, double scale) => Create(sheets, scale, true);

        private static SheetPrintable Create(IEnumerable<ISheetVM> sheets, double scale, bool landscape)
        {
            var detail = new DetailBand();
            foreach (var cargoRelet in sheets.OfType<CargoReletVM>())
                detail.Controls.Add(new XRSubreport { TopF = detail.Controls.Count, ReportSource = new CargoReletReport6(cargoRelet) });

            var report = new XtraReport
            {
                DisplayName = string.Join(", ", sheets.Select(sheet => sheet.Name)),
                Landscape = landscape,
            };
            report.Bands.Add(detail);
            return new SheetPrintable(report, scale);
        }
    }
}
