using System.Windows;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Controls.Portal;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// Prints a laytime report over its window.
    /// </summary>
    public static class DrGridPrint
    {
        /// <summary>
        /// Shows the print preview of <paramref name="report" /> at <paramref name="zoom" /> percent.
        /// </summary>
        public static void Drpf_BtnPrint_Click(Window owner, XtraReport report, double zoom) => ReportPrintHelper.ShowPrintPreview(owner, report, zoom);
    }
}
