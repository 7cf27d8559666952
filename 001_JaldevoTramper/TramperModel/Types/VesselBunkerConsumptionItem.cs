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
    }
}
