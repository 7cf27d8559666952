using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// Works out the CII values of a vessel's records (IMO CII guidelines): CO2 = the fuel consumed x
    /// its carbon factor Cf; attained CII = CO2 (g) / (capacity x distance); required CII = the
    /// reference CII of the vessel type and capacity x (1 - the year's reduction factor); the rating A-E
    /// by the type's boundaries.
    /// </summary>
    public class CiiCalculator
    {
        public void CalculateAll(VesselCiiData vesselCii, VesselData vessel, List<IBunker> bunkers, List<OperationCiiPeriodItem> periodItems, List<OperationSheetBunker> sheetBunkers)
        {
            if (vesselCii == null || vessel == null)
                return;

            foreach (var item in vesselCii.Items)
                Calculate(item, vessel);
        }

        /// <summary>
        /// Works out the record's total days, speed, CO2, attained and required CII and rating from
        /// its consumption, distance and days; what cannot be worked out is cleared.
        /// </summary>
        public static void Calculate(VesselCiiRecordItem item, VesselData vessel)
        {
            if (item.SeaDuration != null || item.PortDuration != null)
                item.TotalDuration = (item.SeaDuration ?? 0) + (item.PortDuration ?? 0);
            item.Speed = item.SeaDuration > 0 && item.Distance != null ? item.Distance / (item.SeaDuration * 24) : null;

            var bunkers = item.Bunker.GetValidItems().ToList();
            foreach (var bunker in bunkers)
            {
                if (TryGetBunkerType(bunker.BunkerName, out var bunkerType))
                    item.ConsumptionItems.SetItem(bunkerType, bunker);
            }
            item.Co2Emission = bunkers.Count > 0 ? bunkers.Sum(b => b.Consumption.Value * GetCf(b.BunkerName)) : (double?)null;

            var capacityFactor = vessel == null ? null : CiiCapacityFactor.CreateFromVessel(vessel);
            var referenceCii = capacityFactor?.ReferenceCii;
            item.RequiredCii = referenceCii * CiiReductionFactor.GetReferenceRate(item.Year);
            item.AttainedCii = item.Co2Emission != null && item.Distance > 0 && capacityFactor?.Capacity > 0
                ? item.Co2Emission * 1000000 / (capacityFactor.Capacity * item.Distance)
                : null;
            item.CiiRatingType = item.AttainedCii != null && item.RequiredCii > 0
                ? capacityFactor.GetRating(item.AttainedCii.Value, item.RequiredCii.Value)
                : (CiiRatingType?)null;
        }

        /// <summary>
        /// The carbon factor Cf (t CO2 / t fuel) of the bunker of the name: HFO 3.114, LFO 3.151,
        /// MDO/MGO 3.206, LNG 2.750 (IMO guidelines); a name of no known kind counts as LFO.
        /// </summary>
        public static double GetCf(string bunkerName)
        {
            if (TryGetBunkerType(bunkerName, out var bunkerType))
                return bunkerType.GetCf();

            var name = (bunkerName ?? string.Empty).ToUpperInvariant();
            if (name.Contains("LNG"))
                return BunkerType.LNG.GetCf();
            if (name.Contains("MGO") || name.Contains("MDO"))
                return BunkerType.MGO.GetCf();
            if (name.Contains("HFO") || name.Contains("HSFO") || name.Contains("IFO") || name.Contains("FO"))
                return name.Contains("LS") || name.Contains("LFO") ? BunkerType.VLSFO.GetCf() : BunkerType.HSFO.GetCf();
            return BunkerType.VLSFO.GetCf();
        }

        private static bool TryGetBunkerType(string bunkerName, out BunkerType bunkerType) =>
            Enum.TryParse(bunkerName, true, out bunkerType) && Enum.IsDefined(typeof(BunkerType), bunkerType);
    }
}
