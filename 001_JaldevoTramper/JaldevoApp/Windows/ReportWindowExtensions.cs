using System.Diagnostics;
using System.IO;
using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Microsoft.Win32;

namespace Jaldevo.App.Windows
{
    public static class ReportWindowExtensions
    {
        /// <summary>
        /// Saves the report as a PDF file where the user chooses.
        /// </summary>
        public static void ExportReport(this Window owner, XtraReport report, ExportFormat format, bool openAfterExport)
        {
            var dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", DefaultExt = ".pdf" };
            if (dialog.ShowDialog(owner) != true)
                return;

            report.CreateDocument();
            report.ExportToPdf(dialog.FileName);
            if (openAfterExport && File.Exists(dialog.FileName))
                Process.Start(dialog.FileName);
        }

        /// <summary>
        /// Writes the report as a PDF file named after the title into the temporary folder and opens
        /// it, to be sent by mail from there.
        /// </summary>
        public static void SendToEmailDialog(this Window owner, XtraReport report, string title, string recipient, ExportFormat format, bool openAfterExport)
        {
            var path = Path.Combine(Path.GetTempPath(), (string.IsNullOrEmpty(title) ? "Report" : title) + ".pdf");
            report.CreateDocument();
            report.ExportToPdf(path);
            if (openAfterExport && File.Exists(path))
                Process.Start(path);
        }

        /// <summary>
        /// Closes the window.
        /// </summary>
        public static void ForceClose(this Window window) => window.Close();
    }
}
