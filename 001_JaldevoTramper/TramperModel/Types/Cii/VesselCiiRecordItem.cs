using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// The CII values of a vessel for one year.
    /// </summary>
    public class VesselCiiRecordItem : ICloneable
    {
        public int Year { get; set; }

        public CiiRatingType? CiiRatingType { get; set; }

        public CiiDuration Duration { get; set; } = new CiiDuration();

        public double? SeaDuration { get => Duration.Sea; set => Duration.Sea = value; }

        public double? PortDuration { get => Duration.Port; set => Duration.Port = value; }

        public double? TotalDuration { get => Duration.Total; set => Duration.Total = value; }

        public double? Distance { get; set; }

        public double? Speed { get; set; }

        public double? Co2Emission { get; set; }

        public double? AttainedCii { get; set; }

        /// <summary>
        /// The CII the vessel must attain in the record's year.
        /// </summary>
        public double? RequiredCii { get; set; }

        public CiiBunkerItems Bunker { get; set; } = new CiiBunkerItems();

        /// <summary>
        /// The VLSFO consumed in the year (t), as the records grid and the record window enter it:
        /// the record's VLSFO bunker.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public double? Vlsfo
        {
            get => Bunker[nameof(BunkerType.VLSFO)]?.Consumption;
            set => Bunker[nameof(BunkerType.VLSFO)] = value == null ? null : new CiiBunkerItem { BunkerName = nameof(BunkerType.VLSFO), Consumption = value };
        }

        public CiiRecordValues ManualItem { get; set; } = new CiiRecordValues();

        public CiiRecordValues OperationItem { get; set; } = new CiiRecordValues();

        public int GetYear() => Year;

        public CiiRatingType? GetCiiRatingType() => CiiRatingType;

        public object Clone()
        {
            var clone = (VesselCiiRecordItem)MemberwiseClone();
            clone.Duration = new CiiDuration { Sea = Duration.Sea, Port = Duration.Port, Total = Duration.Total };
            clone.Bunker = Bunker.Clone();
            return clone;
        }

        public CiiConsumptionItems ConsumptionItems { get; set; } = new CiiConsumptionItems();
    }
}
