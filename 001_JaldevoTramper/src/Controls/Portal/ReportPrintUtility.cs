using System.Windows;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ReportPrintUtility
    {
        public static void ShowPrintPreview(Window owner, XtraReport report, double? zoom) => ReportPrintHelper.ShowPrintPreview(owner, report, zoom);
    }
}
