using System.Windows;
using DevExpress.XtraReports.UI;
using Jaldevo.App;

namespace Jaldevo.Tramper.Helpers
{
    public static class TramperHelper
    {
        /// <summary>
        /// Shows the print preview of the report that <paramref name="reportSource" /> is, or of a
        /// report whose data is the source.
        /// </summary>
        public static void DocumentShow(Window owner, object reportSource)
        {
            if (reportSource is XtraReport report)
                PrintService.PreviewAndPrint(owner, report, 100);
            else if (reportSource != null)
                PrintService.PreviewAndPrint(owner, new XtraReport { DataSource = reportSource }, 100);
        }
    }
}
