using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The consumption options of a port of a route, read and written on the port item.
    /// </summary>
    public class PortConsumption
    {
        private readonly RoutePortItem portItem;

        public PortConsumption(RoutePortItem portItem)
        {
            this.portItem = portItem;
        }

        public PortConsumptionOption? Options
        {
            get => portItem.PortConsumptionOption;
            set => portItem.PortConsumptionOption = value;
        }
    }
}
