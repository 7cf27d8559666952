using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows
{
    public partial class SpeedConsumptionOptionWindow
    {
        /// <summary>
        /// The window on the speed of a time charter out port, titled with what the vessel does on
        /// the leg before and at the port; an idle vessel's speed cannot be changed.
        /// </summary>
        public SpeedConsumptionOptionWindow(SpeedType? type, Jaldevo.Tramper.Types.VesselSection vesselSection, Jaldevo.App.Windows.WindowPosition windowPosition, PortConsumptionOption? segmentType, PortConsumptionOption portType, bool isVesselIdle)
            : this(type, vesselSection, windowPosition, segmentType?.ToString(), portType.ToString(), !isVesselIdle)
        {
        }

        public SpeedType? SpeedOptionType => SpeedConsumptionOption;
    }
}
