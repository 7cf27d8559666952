using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    public static class ExportCommand
    {
        /// <summary>
        /// Asks where to save the report and exports it there in <paramref name="format" />.
        /// </summary>
        public static void ShowExport(Window owner, XtraReport report, ExportFormat format, bool openAfterExport)
        {
            var dialog = new SaveFileDialog { FileName = report.DisplayName, DefaultExt = format.ToString().ToLowerInvariant() };
            if (dialog.ShowDialog(owner) == true)
            {
                report.ExportToPdf(dialog.FileName);
            }
        }
    }
}
