/*
 * Keeps a vessel's position reports in list order. The recent report is the last one in the list,
 * or null when there are none.
 */
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.ViewModel.Monitor
{
    public class MonitorVesselHandler
    {
        public TimezoneMode TimezoneMode { get; set; }

        public List<PositionReport> PositionReports { get; } = new List<PositionReport>();

        public PositionReport GetRecentPositionReport() => PositionReports.LastOrDefault();
    }
}
