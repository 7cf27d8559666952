/*
 * Main consumption of one bunker type when ballast, laden, idle and at work; every value is
 * nullable.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    public class VesselDataMainConsumption : ObservableData
    {

        public BunkerType? BunkerType { get; set; }

        public double? Ballast { get; set; }

        public double? Laden { get; set; }

        public double? Idle { get; set; }

        public double? Work { get; set; }
    }
}
