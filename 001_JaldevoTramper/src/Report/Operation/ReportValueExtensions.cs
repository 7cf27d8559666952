using System;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// How the sheet reports write values, durations and vessel types as text.
    /// </summary>
    public static class ReportValueExtensions
    {
        public static string GetValueAsString(this double? value, string format) => value?.ToString(format) ?? string.Empty;

        public static string ToFriendlyString(this CiiVesselType vesselType) => vesselType.ToString();

        /// <summary>
        /// The unit and the currency a running cost is given in.
        /// </summary>
        public static string GetDurationString(this TimeUnitType unit, string baseCurrency, bool fixedIdlePower) => string.IsNullOrEmpty(baseCurrency) ? unit.ToString() : unit + " / " + baseCurrency;

        public static string GetDurationString(this TimeUnitType unit, TimeZoneData timeZone, TimeCharterOutPortTotal total) => StringsTimeCharterSheet.StringTimeCharterRunningCost(unit, timeZone, total);
    }
}
