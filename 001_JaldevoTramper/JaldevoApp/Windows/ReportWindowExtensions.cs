using System.ComponentModel;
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
        /// Saves the report in the format where the user chooses, and opens the file when asked.
        /// </summary>
        public static void ExportReport(this Window owner, XtraReport report, ExportFormat format, bool openAfterExport) =>
            owner.ExportReport(report, report.DisplayName, null, format, openAfterExport);

        /// <summary>
        /// Saves the report in the format where the user chooses (the dialog offers the file name and
        /// starts in the folder, when given), and opens the file when asked. Returns the file, or null
        /// when the user cancels.
        /// </summary>
        public static string ExportReport(this Window owner, XtraReport report, string fileName, string folder, ExportFormat format, bool openAfterExport)
        {
            var extension = format.FileExtension();
            var dialog = new SaveFileDialog
            {
                FileName = FileTitle(fileName),
                DefaultExt = extension,
                Filter = format.ToString().ToUpperInvariant() + " (*" + extension + ")|*" + extension,
            };
            if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
                dialog.InitialDirectory = folder;
            if (dialog.ShowDialog(owner) != true)
                return null;

            report.ExportTo(dialog.FileName, format);
            if (openAfterExport)
                Open(dialog.FileName);
            return dialog.FileName;
        }

        /// <summary>
        /// Writes the report as a file in the format, named after the title, into the temporary folder
        /// and opens a new mail to the recipient with that file attached (opening the file too, when asked).
        /// </summary>
        public static void SendToEmailDialog(this Window owner, XtraReport report, string title, string recipient, ExportFormat format, bool openAfterExport) =>
            report.ExportAndMail(title, title, null, recipient, format, true, openAfterExport);

        /// <summary>
        /// Writes the report as a file in the format, named <paramref name="fileName" />, into the temporary
        /// folder and opens a new mail with the subject, body and recipient given and, when
        /// <paramref name="attach" />, that file attached; opens the file too, when asked. Returns the file.
        /// </summary>
        public static string ExportAndMail(this XtraReport report, string fileName, string subject, string body, string recipient, ExportFormat format, bool attach, bool openAfterExport)
        {
            var name = FileTitle(string.IsNullOrEmpty(fileName) ? report.DisplayName : fileName);
            var path = Path.Combine(Path.GetTempPath(), (name.Length == 0 ? "Report" : name) + format.FileExtension());
            report.ExportTo(path, format);
            MailService.OpenDraft(subject, body, recipient, attach ? new[] { path } : new string[0]);
            if (openAfterExport)
                Open(path);
            return path;
        }

        /// <summary>
        /// Exports the report into the file in the format.
        /// </summary>
        public static void ExportTo(this XtraReport report, string path, ExportFormat format)
        {
            switch (format)
            {
                case ExportFormat.Csv: report.ExportToCsv(path); break;
                case ExportFormat.Xls: report.ExportToXls(path); break;
                case ExportFormat.Xlsx: report.ExportToXlsx(path); break;
                default: report.ExportToPdf(path); break;
            }
        }

        /// <summary>
        /// The file extension of the format, with its dot.
        /// </summary>
        public static string FileExtension(this ExportFormat format) => "." + format.ToString().ToLowerInvariant();

        /// <summary>
        /// The name as a file name: without the characters a file name cannot hold and without its extension.
        /// </summary>
        private static string FileTitle(string name) =>
            Path.GetFileNameWithoutExtension(string.Concat((name ?? string.Empty).Split(Path.GetInvalidFileNameChars())));

        private static void Open(string path)
        {
            try
            {
                if (File.Exists(path))
                    Process.Start(path);
            }
            catch (Win32Exception)
            {
                // No program opens this kind of file here; the file stays where it was written.
            }
        }

        /// <summary>
        /// Closes the window.
        /// </summary>
        public static void ForceClose(this Window window) => window.Close();
    }
}
