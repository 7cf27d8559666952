using System.Windows;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    public static class PrintCommand
    {
        public static void ShowPreview(Window owner, XtraReport report, int pageWidth)
        {
            report.CreateDocument();
        }
    }
}
