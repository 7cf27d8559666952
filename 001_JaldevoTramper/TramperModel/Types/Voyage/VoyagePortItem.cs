using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Types.Voyage
{
    public class VoyagePortItem
    {
        public bool IsInitialPort { get; set; }

        public bool IsTerminatePort { get; set; }

        public bool IsOnHire { get; set; }

        public bool IsOffHire { get; set; }

        public bool IsOwnerSupplyPort { get; set; }

        public bool IsOwnerDeliveryPort { get; set; }

        public PortBunker PortBunker { get; } = new PortBunker();

        public bool IsArrivalSupplyHidden { get; set; }

        public bool IsDepartureSupplyHidden { get; set; }

        public bool IsArrivalSupplyCalculated { get; set; }

        public bool IsDepartureSupplyCalculated { get; set; }

        public bool IsWeatherFactorDisabled { get; set; }
    }
}
