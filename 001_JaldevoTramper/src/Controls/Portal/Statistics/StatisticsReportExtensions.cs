using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Report.Statistics;
using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    /// <summary>
    /// The statistics' reports: making them from the view model, and showing, exporting or mailing them.
    /// </summary>
    public static class StatisticsReportExtensions
    {
        public static StatisticsVesselPerformanceReport GetStatisticsVesselPerformanceReport(this StatisticsVesselPerformanceVM viewModel, List<StatisticsVesselPerformanceViewItem> items) =>
            new StatisticsVesselPerformanceReport(items, viewModel.VisibleBunkers);

        public static void ShowPreviewDialog(this XtraReport report, Window owner) => report.ShowPreview();

        public static void ExportToPdfAndOpenWindow(this XtraReport report, Window owner) =>
            ExportCommand.ShowExport(owner, report, ExportFormat.Pdf, true);

        /// <summary>
        /// Exports the report to a PDF file in the temporary folder and opens a new mail with the subject given.
        /// </summary>
        public static void ExportToPdfAndRequestMail(this XtraReport report, Window owner, string subject)
        {
            report.ExportToPdf(Path.Combine(Path.GetTempPath(), subject + ".pdf"));
            Process.Start("mailto:?subject=" + System.Uri.EscapeDataString(subject));
        }
    }
}
