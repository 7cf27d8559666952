using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// The state checks of a port row that decide whether its values may change without asking.
    /// </summary>
    public static class PortQControlUtils
    {
        public static bool IsNariaiPort(CargoReletPortItem portItem) => ((PortRotationType?)portItem?.GetRotationType()).IsNariai();

        /// <summary>
        /// Whether the port's actual times have been entered.
        /// </summary>
        public static bool IsArrived(CargoReletPortItem portItem) => portItem.IsUpdated == true;

        public static bool IsDeparted(CargoReletPortItem portItem) => portItem.IsDeparted;

        /// <summary>
        /// Whether the port's values are set from the port it is synchronised with.
        /// </summary>
        public static bool IsIdealSetter(CargoReletPortItem portItem) => portItem.IsFromSyncPort;
    }
}
