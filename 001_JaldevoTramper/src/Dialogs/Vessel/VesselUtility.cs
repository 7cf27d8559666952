using System.IO;
using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    public static class VesselUtility
    {
        /// <summary>
        /// Exports the report under <paramref name="title" /> to <paramref name="folder" /> (the temporary folder when null), for sending.
        /// </summary>
        public static string CreateExportReport(Window owner, XtraReport report, string title, string folder, ExportFormat format, bool openAfterExport)
        {
            var path = Path.Combine(folder ?? Path.GetTempPath(), title + "." + format.ToString().ToLowerInvariant());
            report.ExportToPdf(path);
            return path;
        }
    }
}
