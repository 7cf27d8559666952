using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The members that the port items of the voyage, cargo relet and time charter routes share.
    /// </summary>
    public class RoutePortItem
    {
        public PortRotationType RotationType { get; set; }

        public PortConsumptionOption? PortConsumptionOption { get; set; }

        public bool IsEcaPort { get; set; }

        public double? EcaDistance { get; set; }

        public double? TotalDistance { get; set; }

        public PortRotationType GetRotationType()
        {
            return RotationType;
        }

        public bool UseMargin { get; set; }

        public double SeaMargin { get; set; }

        public double WorkMargin { get; set; }

        /// <summary>
        /// Whether the port's minimum sea margin is worked out from the margin, which it is when the
        /// port uses the margin.
        /// </summary>
        public bool VariableCalculateMinimumSeaMargin()
        {
            return UseMargin;
        }

        /// <summary>
        /// The days at sea to the port with its sea margin: a port that uses the margin sails its
        /// sea margin (a percentage) longer, as the sea margin window sets it.
        /// </summary>
        public double WithSeaMargin(double seaDays) => UseMargin ? seaDays * (1 + SeaMargin / 100) : seaDays;

        public static bool ValidUseMargin(RoutePortItem item)
        {
            return item?.UseMargin == true;
        }

        /// <summary>
        /// Whether the ship is now on its way to this port.
        /// </summary>
        public bool IsCurrentToPort { get; set; }
    }
}
