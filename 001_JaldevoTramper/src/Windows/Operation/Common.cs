using System.Windows;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Controls.Portal;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The print step the operation windows share.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Shows the report's print preview over <paramref name="owner" />; the page width is the
        /// report's own, so the preview starts at its default zoom.
        /// </summary>
        public static void PrintPreview(Window owner, XtraReport report, int pageWidth) =>
            ReportPrintHelper.ShowPrintPreview(owner, report, null);
    }
}
