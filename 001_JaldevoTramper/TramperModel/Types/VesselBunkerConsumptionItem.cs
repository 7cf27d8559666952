using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The consumption of one bunker type of a vessel: at sea (ballast, laden) and in port (idle, work).
    /// </summary>
    public class VesselBunkerConsumptionItem
    {
        public string ApplyName { get; set; }
        public BunkerType? BunkerType { get; set; }
        public double? Ballast { get; set; }
        public double? Laden { get; set; }
        public double? Sea { get; set; }
        public double? Idle { get; set; }
        public double? Work { get; set; }

        /// <summary>
        /// True for a row of the sub (auxiliary) engines, whose consumption at sea is <see cref="Sea" />;
        /// false for a row of the main engine, which burns <see cref="Laden" /> or <see cref="Ballast" />.
        /// </summary>
        public bool IsSub { get; set; }

        /// <summary>
        /// The consumption a day at sea, laden or in ballast.
        /// </summary>
        public double GetSeaConsumption(bool laden) => (IsSub ? Sea : laden ? Laden : Ballast).GetValueOrDefault();

        public VesselBunkerConsumptionItem Copy() => (VesselBunkerConsumptionItem)MemberwiseClone();
    }
}
