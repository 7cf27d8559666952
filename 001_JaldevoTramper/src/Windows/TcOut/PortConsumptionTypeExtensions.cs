using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.TcOut
{
    internal static class PortConsumptionTypeExtensions
    {
        /// <summary>
        /// How the consumption of a port or leg is counted from what the vessel does there; working
        /// when that is not set.
        /// </summary>
        public static PortConsumptionOption ToPortConsumptionType(this PortConsumptionOption? portEvent) => portEvent ?? PortConsumptionOption.WORKING;
    }
}
