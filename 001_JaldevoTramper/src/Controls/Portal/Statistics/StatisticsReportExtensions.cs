using System.Collections.Generic;
using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Windows;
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

        public static void PrintPreview(this Window owner, XtraReport report, double zoom) =>
            ReportPrintHelper.ShowPrintPreview(owner, report, zoom);

        public static void ShowExport(this XtraReport report, Window owner, ExportFormat format, bool openAfterExport) =>
            ExportCommand.ShowExport(owner, report, format, openAfterExport);

        /// <summary>
        /// Sends the report: writes it under <paramref name="fileName" /> into the temporary folder and
        /// opens a new mail to <paramref name="mailTo" /> with that file attached when <paramref name="attach" />.
        /// </summary>
        public static void ShowExport(this XtraReport report, Window owner, string fileName, string mailTo, ExportFormat format, bool attach) =>
            report.ExportAndMail(fileName, fileName, null, mailTo, format, attach, false);

        public static void ShowPreviewDialog(this XtraReport report, Window owner) => report.ShowPreview();

        public static void ExportToPdfAndOpenWindow(this XtraReport report, Window owner) =>
            ExportCommand.ShowExport(owner, report, ExportFormat.Pdf, true);

        /// <summary>
        /// Exports the report to a PDF file named after the subject in the temporary folder and opens a
        /// new mail with the subject given and that file attached.
        /// </summary>
        public static void ExportToPdfAndRequestMail(this XtraReport report, Window owner, string subject) =>
            report.ExportAndMail(subject, subject, null, null, ExportFormat.Pdf, true, false);
    }
}
