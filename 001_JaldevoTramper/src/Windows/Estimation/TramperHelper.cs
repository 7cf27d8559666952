using System.Windows;

namespace Jaldevo.Tramper.Helpers
{
    public static class TramperHelper
    {
        /// <summary>
        /// Shows the print preview of a report whose data is the source.
        /// </summary>
        public static void DocumentShow(Window owner, object reportSource) =>
            Jaldevo.Tramper.Controls.Portal.ReportPrintHelper.ShowPrintPreview(owner, new DevExpress.XtraReports.UI.XtraReport { DataSource = reportSource }, 100);
    }
}
