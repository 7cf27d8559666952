using System.Linq;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Report.Operation
{
    public static class DateHelper
    {
        /// <summary>
        /// The days from the first to the last port time of the voyage; zero with fewer than two.
        /// </summary>
        public static double GetDays(VoyageSheet sheet)
        {
            var times = sheet.PortSection.Ports.Where(port => port?.PortTime != null).Select(port => port.PortTime.Value).ToList();
            return times.Count < 2 ? 0 : (times.Max() - times.Min()).TotalDays;
        }
    }
}
