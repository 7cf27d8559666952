using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    public static class PortSummaryHelper
    {
        /// <summary>
        /// The ports in order, then the voyage's duration in the unit given (days, or hours).
        /// </summary>
        public static string SummaryPortInfoExt(TimeUnitType timeType, IEnumerable<VoyagePortItem> ports, double days)
        {
            var names = ports.Where(port => port?.Port != null).Select(port => port.Port.Name);
            var duration = timeType == TimeUnitType.Hour
                ? (days * 24).ToString("N1", CultureInfo.CurrentCulture) + " hours"
                : days.ToString("N2", CultureInfo.CurrentCulture) + " days";
            return string.Join(" - ", names) + " (" + duration + ")";
        }
    }
}
