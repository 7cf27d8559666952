using System;
using System.Collections.Generic;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The bunker summary the comparison report prints for its last sheet: the consumption tables
    /// of the sheet's vessel.
    /// </summary>
    public static class LastBunkerSummaryExtension
    {
        /// <summary>
        /// The vessel as the summary reads it: its speed and consumption tables.
        /// </summary>
        public static VesselSection ToVesselType(this VesselSection vessel) => vessel;

        /// <summary>
        /// The vessel's consumption tables as of <paramref name="baseDate" />; no vessel gives empty tables.
        /// </summary>
        public static VesselConsumptionData Create(VesselSection vessel, DateTime? baseDate) =>
            vessel?.GetConsumption(baseDate) ?? new VesselConsumptionData();

        public static List<VesselSpeedConsumptionItem> ToNormalMainReport(this VesselConsumptionData data) => data.NormalMain;

        public static List<VesselSpeedConsumptionItem> ToNormalSubReport(this VesselConsumptionData data) => data.NormalSub;

        public static List<VesselSpeedConsumptionItem> ToEcaMainReport(this VesselConsumptionData data) => data.EcaMain;

        public static List<VesselSpeedConsumptionItem> ToEcaSubReport(this VesselConsumptionData data) => data.EcaSub;
    }
}
