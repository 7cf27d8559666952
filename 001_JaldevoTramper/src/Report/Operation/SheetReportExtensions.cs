using System;
using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The texts the sheet reports make from ports, vessel types, times and weather.
    /// </summary>
    public static class SheetReportExtensions
    {
        /// <summary>
        /// The port's name as the reports print it; a port holds no time zone, so only the country name option applies.
        /// </summary>
        public static string ModifiedPortName(this IPort port, bool showFullCountryName, bool showTimeZone) =>
            port.GetDisplayPortName(showFullCountryName, false);

        public static string GetFullDescription(this IPort port, bool showFullCountryName, bool showTimeZone) =>
            port.ModifiedPortName(showFullCountryName, showTimeZone);

        public static string GetVesselTypeDescription(this CiiVesselType vesselType) => CiiVesselTypeExtension.GetDescription(vesselType);

        extension(CiiVesselType vesselType)
        {
            public string DisplayString => vesselType.GetVesselTypeDescription();
        }

        /// <summary>
        /// The cargo names, then the freight rate type.
        /// </summary>
        public static string GetDisplayPortSummary(this TimeUnitType timeType, IEnumerable<string> cargoNames, string freightRateTypeName) =>
            string.Join(", ", cargoNames) + " / " + freightRateTypeName;

        /// <summary>
        /// The rate type's name as the reports print it.
        /// </summary>
        public static string GetFreightRateTypeName(this Jaldevo.Tramper.Types.Voyage.FreightRateType type) => type.ToString();

        public static double RoundWeatherFactor(this double weatherFactor, int digits) => Math.Round(weatherFactor, Math.Max(0, Math.Min(15, digits)));

        /// <summary>
        /// A wind speed in knots, on the Beaufort scale (B = (v / 0.836 m/s)^(2/3)) when
        /// <paramref name="beaufortScale" /> is true.
        /// </summary>
        public static double ConvertWindSpeed(this double knots, bool beaufortScale) =>
            beaufortScale ? Math.Round(Math.Pow(knots * 0.514444 / 0.836, 2.0 / 3.0)) : knots;
    }
}
