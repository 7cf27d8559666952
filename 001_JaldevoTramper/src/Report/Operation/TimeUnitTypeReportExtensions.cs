using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The port summaries of the cargo relet sheet reports, in the time unit the user reads them in.
    /// </summary>
    public static class TimeUnitTypeReportExtensions
    {
        /// <summary>
        /// The route and the other incomes and expenses, each where there is one.
        /// </summary>
        public static string GetPortSummary(this TimeUnitType timeType, string transportPlanName, string otherName) =>
            string.Join(" / ", new[] { transportPlanName, otherName }.Where(text => !string.IsNullOrEmpty(text)));

        /// <summary>
        /// The start date, the number of ports and the time from the start to the last port's date, in
        /// days or hours.
        /// </summary>
        public static string ToDisplayText(this TimeUnitType timeType, IEnumerable<CargoReletPortItem> ports, DateTime? startDate)
        {
            var portList = ports?.ToList() ?? new List<CargoReletPortItem>();
            string text = $"{portList.Count} ports";
            if (!startDate.HasValue)
                return text;

            text = $"{startDate.Value:yyyy-MM-dd}, {text}";
            DateTime? endDate = portList.LastOrDefault(port => port.Date.HasValue)?.Date;
            if (!endDate.HasValue)
                return text;

            TimeSpan duration = endDate.Value - startDate.Value;
            return timeType == TimeUnitType.Day
                ? $"{text}, {duration.TotalDays:#,0.##} days"
                : $"{text}, {duration.TotalHours:#,0.##} hours";
        }
    }
}
