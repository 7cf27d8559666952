/*
 * Sub consumption of one bunker type at sea, idle and at work; all values are nullable.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    public class VesselDataSubConsumption : ObservableData
    {

        public BunkerType? BunkerType { get; set; }

        public double? Sea { get; set; }

        public double? Idle { get; set; }

        public double? Work { get; set; }
    }
}
