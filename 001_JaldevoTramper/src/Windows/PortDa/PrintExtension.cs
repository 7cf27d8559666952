using System.Windows;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.PrintPreview
{
    public static class PrintExtension
    {
        /// <summary>
        /// Builds the report and shows its print preview, to be printed from there.
        /// </summary>
        public static void PrintReport(Window owner, XtraReport report, int? copies)
        {
            report.CreateDocument();
            report.ShowPreview();
        }
    }
}
