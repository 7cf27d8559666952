using System;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class ImportCaptainReportWindow
    {
        /// <summary>
        /// Lists the reports of <paramref name="recordReportType" /> sent for the port between the two times.
        /// </summary>
        public ImportCaptainReportWindow(WindowPosition position, OperationWorkbook workbook, TimeZoneData timeZoneData, IPort port, DateTime? prevTime, DateTime? nextTime, Type recordReportType, bool isStartPortItem)
            : this(position, LoadViewModel(workbook, timeZoneData, port, prevTime, nextTime, recordReportType, isStartPortItem))
        {
        }

        /// <summary>
        /// The report chosen (as <see cref="SelectedCaptainReport" />).
        /// </summary>
        public CaptainReport Report => SelectedCaptainReport;

        /// <summary>
        /// The report chosen (as <see cref="SelectedCaptainReport" />).
        /// </summary>
        public CaptainReport CaptainReport => SelectedCaptainReport;

        public CaptainReport GetCaptainReport() => SelectedCaptainReport;

        /// <summary>
        /// The report chosen, read for the bunkers it reports on board.
        /// </summary>
        public CaptainReport ReportRob => SelectedCaptainReport;

        /// <summary>
        /// An empty list, centred over the main window.
        /// </summary>
        public ImportCaptainReportWindow()
            : this(new WindowPosition(System.Windows.Application.Current?.MainWindow, System.Windows.WindowStartupLocation.CenterOwner), new CaptainReportListVM())
        {
        }

        /// <summary>
        /// Shows the list as a dialog; <paramref name="onImported" /> runs when a report was imported.
        /// </summary>
        public bool? Open(Action onImported) => ShowDialog(onImported);

        private static CaptainReportListVM LoadViewModel(OperationWorkbook workbook, TimeZoneData timeZoneData, IPort port, DateTime? prevTime, DateTime? nextTime, Type recordReportType, bool isStartPortItem)
        {
            var viewModel = new CaptainReportListVM();
            viewModel.Load(workbook, timeZoneData, port, prevTime, nextTime, recordReportType, isStartPortItem);
            return viewModel;
        }
    }
}
