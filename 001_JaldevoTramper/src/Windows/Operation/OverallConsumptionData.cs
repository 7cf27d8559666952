using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// A cargo relet port's consumption option and working and idle days while they are edited.
    /// </summary>
    public class OverallConsumptionData
    {
        private readonly CargoReletPortItem portItem;

        public OverallConsumptionData(CargoReletPortItem portItem)
        {
            this.portItem = portItem;
            PortConsumptionOption = portItem.PortConsumptionOption;
            WorkDays = portItem.WorkDays;
            IdleDays = portItem.IdleDays;
        }

        public PortConsumptionOption? PortConsumptionOption { get; set; }

        public double? WorkDays { get; set; }

        public double? IdleDays { get; set; }

        /// <summary>
        /// Writes the edited values back to the port.
        /// </summary>
        public void Apply()
        {
            portItem.PortConsumptionOption = PortConsumptionOption;
            portItem.WorkDays = WorkDays;
            portItem.IdleDays = IdleDays;
        }
    }
}
