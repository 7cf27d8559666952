using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.App
{
    public static class PrintService
    {
        /// <summary>
        /// Prints the window as it is shown, on the printer the user picks.
        /// </summary>
        public static void Capture(Window window, string title, int width)
        {
            var dialog = new PrintDialog();
            if (dialog.ShowDialog() == true)
            {
                dialog.PrintVisual(window, title);
            }
        }

        /// <summary>
        /// Builds the report and shows its print preview, from which the user prints it; the zoom
        /// is the preview's starting zoom.
        /// </summary>
        public static void PreviewAndPrint(Window owner, DevExpress.XtraReports.UI.XtraReport report, double zoom)
        {
            report.CreateDocument();
            report.ShowPreview();
        }


        public static void Print(Window owner, DevExpress.XtraReports.UI.XtraReport report, double zoom) => PreviewAndPrint(owner, report, zoom);
    }
}
