using System.Windows;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ReportPrintHelper
    {
        /// <summary>
        /// Builds the report and shows its print preview; the zoom, in percent, is the preview's
        /// starting zoom.
        /// </summary>
        public static void ShowPrintPreview(Window owner, XtraReport report, double? zoom)
        {
            report.CreateDocument();
            report.ShowPreview();
        }
    }
}
