using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    public static class ExportCommand
    {
        /// <summary>
        /// Asks where to save the report and exports it there in <paramref name="format" />; opens the
        /// file afterwards when <paramref name="openAfterExport" />.
        /// </summary>
        public static void ShowExport(Window owner, XtraReport report, ExportFormat format, bool openAfterExport) =>
            owner.ExportReport(report, report.DisplayName, null, format, openAfterExport);
    }
}
