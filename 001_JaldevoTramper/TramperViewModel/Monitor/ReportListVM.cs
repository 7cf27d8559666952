/*
 * Holds the position and captain reports that one monitor's report list shows. It refills its
 * observable collections in place, so bound views keep the same instances. The SetData overload
 * that takes a port item replaces only the position reports; the other replaces both lists.
 * Captain reports are created by report type and deleted by id in memory, with one result for each
 * requested id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Monitor
{
    /// <summary>
    /// The position and captain reports of one monitor, as the report list shows them.
    /// </summary>
    public class ReportListVM : ObservableData
    {
        public OperationMonitor Monitor { get; private set; }

        public MonitorPortItem PortItem { get; private set; }

        public ObservableCollection<PositionReport> PositionReports { get; } = new ObservableCollection<PositionReport>();

        public ObservableCollection<CaptainReport> CaptainReports { get; } = new ObservableCollection<CaptainReport>();

        public void SetData(OperationMonitor monitor, IList<PositionReport> positionReports, MonitorPortItem portItem)
        {
            Monitor = monitor;
            PortItem = portItem;
            // Captain reports are left as they were.
            Replace(PositionReports, positionReports);
        }

        public void SetData(OperationMonitor monitor, IList<PositionReport> positionReports, IList<CaptainReport> captainReports)
        {
            Monitor = monitor;
            Replace(PositionReports, positionReports);
            // PortItem keeps whatever an earlier call set.
            Replace(CaptainReports, captainReports);
        }

        /// <summary>
        /// The reports come from the monitor service, which is not part of this repository: the list keeps what it has.
        /// </summary>
        public void LoadRecentPositionReports()
        {
        }

        /// <summary>
        /// The reports come from the monitor service, which is not part of this repository: the list keeps what it has.
        /// </summary>
        public void LoadMorePositionReports()
        {
        }

        public void UpdateData()
        {
            // Raises a change for the collection property itself, so bindings re-read the same
            // instance after reports inside it changed.
            OnPropertyChanged(nameof(CaptainReports));
        }

        public CaptainReport CreateCaptainReport(MonitorReportType reportType)
        {
            // Any other report type yields null, and the caller gets null with no IsManual flag
            // set.
            CaptainReport report = reportType switch
            {
                MonitorReportType.Noon => new NoonReport(),
                MonitorReportType.Departure => new DepartureReport(),
                MonitorReportType.Arrival => new ArrivalReport(),
                MonitorReportType.Stoppage => new StoppageReport(),
                MonitorReportType.Resuming => new ResumingReport(),
                _ => null,
            };
            if (report != null)
            {
                report.IsManual = true;
            }
            return report;
        }

        public IEnumerable<Tuple<int, CaptainReportDeleteResult>> DeleteCaptainReport(List<int> ids)
        {
            var results = new List<Tuple<int, CaptainReportDeleteResult>>();
            foreach (var id in ids)
            {
                // Only the first report with the id is removed. A repeated id finds nothing the
                // second time, so ids [4, 4] with one report 4 give (4, success) and then (4,
                // failure).
                var report = CaptainReports.FirstOrDefault(r => r.Id == id);
                if (report != null)
                {
                    CaptainReports.Remove(report);
                }
                // An id without a report still gets an entry, with IsSuccess false and no message.
                results.Add(Tuple.Create(id, new CaptainReportDeleteResult { IsSuccess = report != null }));
            }
            return results;
        }

        private static void Replace<T>(ObservableCollection<T> target, IEnumerable<T> items)
        {
            // Clearing first leaves the collection holding exactly the given items; a null items
            // leaves it empty.
            target.Clear();
            foreach (var item in items ?? Enumerable.Empty<T>())
            {
                target.Add(item);
            }
        }
    }
}
