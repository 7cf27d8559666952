/*
 * ShowPreview passes the owner window and the report to ReportPrintHelper.ShowPrintPreview, with
 * null as its third argument.
 */
using System.Windows;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Controls.Portal;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    public static class PrintCommand
    {
        public static void ShowPreview(Window owner, XtraReport report, int pageWidth) => ReportPrintHelper.ShowPrintPreview(owner, report, null);
    }
}
