/*
 * Pairs a bunker type with its ConAct consumption figure.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Cii
{
    public class VesselCiiConsumptionItem
    {
        public BunkerType BunkerType { get; set; }

        public double ConAct { get; set; }
    }
}
