using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// A port line of a bunker simulator (voyage, time charter, time charter out): a port and a
    /// bunker type, the days and the consumption at sea and in port, the supplies and the bunker
    /// on board on arrival and departure.
    /// </summary>
    public interface IBunkerSimulatorPortLine
    {
        BunkerType? BunkerType { get; }

        HirePortItem BunkerPort { get; }

        double? SeaDays { get; }

        double? PortDays { get; }

        double? SeaConsumption { get; }

        double? PortConsumption { get; }

        double? ArrivalSupplyQuantity { get; }

        double? DepartureSupplyQuantity { get; }

        double? ArrivalRob { get; set; }

        double? DepartureRob { get; set; }
    }
}
