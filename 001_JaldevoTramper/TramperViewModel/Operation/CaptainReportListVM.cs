using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The captain reports that can be imported into a port record: those of the record's report
    /// type, sent between the previous and the next time of the port.
    /// </summary>
    public class CaptainReportListVM
    {
        private readonly List<CaptainReport> allReports = new List<CaptainReport>();

        public OperationWorkbook Workbook { get; private set; }

        public TimeZoneData TimeZoneData { get; private set; }

        public IPort Port { get; private set; }

        public DateTime? PrevTime { get; private set; }

        public DateTime? NextTime { get; private set; }

        /// <summary>
        /// The report type the record takes (<see cref="ArrivalReport" />, <see cref="DepartureReport" />, ...).
        /// </summary>
        public Type RecordReportType { get; private set; }

        public bool IsStartPortItem { get; private set; }

        public MonitorStep? Step { get; set; }

        public CaptainReportPortCall PortCallType { get; } = new CaptainReportPortCall();

        public ObservableCollection<CaptainReport> Reports { get; } = new ObservableCollection<CaptainReport>();

        public CaptainReport SelectedReport { get; set; }

        public void Load(OperationWorkbook workbook, TimeZoneData timeZoneData, IPort port, DateTime? prevTime, DateTime? nextTime, Type recordReportType, bool isStartPortItem)
        {
            Workbook = workbook;
            TimeZoneData = timeZoneData;
            Port = port;
            PrevTime = prevTime;
            NextTime = nextTime;
            RecordReportType = recordReportType;
            IsStartPortItem = isStartPortItem;
            LoadData();
        }

        /// <summary>
        /// Takes the reports the list picks from.
        /// </summary>
        public void SetReports(IEnumerable<CaptainReport> reports)
        {
            allReports.Clear();
            allReports.AddRange(reports);
            LoadData();
        }

        public void LoadData()
        {
            Reports.Clear();
            foreach (var report in allReports.Where(r => RecordReportType == null || RecordReportType.IsInstanceOfType(r)))
            {
                Reports.Add(report);
            }
            if (!Reports.Contains(SelectedReport))
                SelectedReport = null;
        }

        public void Refresh() => LoadData();
    }
}
