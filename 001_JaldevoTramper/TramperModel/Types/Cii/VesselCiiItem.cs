/*
 * Holds one CII year's figures for a vessel: consumption, distance, durations, speed, emissions,
 * attained CII, rating and bunker items.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Cii
{
    public class VesselCiiItem : ObservableData
    {

        /// <summary>
        /// Starts non-null but is settable, so callers may replace it or set it to null.
        /// </summary>
        public VesselCiiConsumption Cii { get; set; } = new VesselCiiConsumption();

        public double MassGhgEmit { get; set; }

        public int? Year { get; set; }

        public double? Distance { get; set; }

        public double? SeaDuration { get; set; }

        public double? PortDuration { get; set; }

        public double? TotalDuration { get; set; }

        public double? Speed { get; set; }

        public double? Co2Emission { get; set; }

        public double? AttainedCii { get; set; }

        public string CiiRatingType { get; set; }

        public VesselCiiBunkerItemCollection BunkerItems { get; } = new VesselCiiBunkerItemCollection();
    }
}
