using System;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The running time texts of the time charter sheet reports.
    /// </summary>
    public static class StringsTimeCharterSheet
    {
        public static string StringTimeCharterRunningCost(TimeUnitType unit, TimeCharterPortSummary summary, TimeZoneData timeZone) => StringRunningTime(unit, timeZone, summary?.TimeCharterTotal);

        public static string StringTimeCharterRunningCost(TimeUnitType unit, TimeZoneData timeZone, TimeCharterOutPortTotal total) => StringRunningTime(unit, timeZone, total);

        /// <summary>
        /// From arrival to departure in the time zone given, and the time between in <paramref name="unit" />s.
        /// </summary>
        private static string StringRunningTime(TimeUnitType unit, TimeZoneData timeZone, PortTotal total)
        {
            if (total?.ArrivalTime == null || total.DepartureTime == null)
                return string.Empty;

            var offset = TimeSpan.FromHours(timeZone?.UtcOffset() ?? 0);
            var hours = (total.DepartureTime.Value - total.ArrivalTime.Value).TotalHours;
            var duration = unit == TimeUnitType.Day ? hours / 24 : hours;
            return string.Format("{0:yyyy-MM-dd HH:mm} - {1:yyyy-MM-dd HH:mm} ({2:#,0.##} {3})", total.ArrivalTime.Value + offset, total.DepartureTime.Value + offset, duration, unit);
        }
    }
}
