using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The workbook sheet of a time charter.
    /// </summary>
    public class TimeCharterSheet : ISheet
    {
        public List<BunkerType> UsedBunkerTypes { get; } = new List<BunkerType>();

        public List<BunkerType> PlannedBunkerTypes { get; } = new List<BunkerType>();

        public IEnumerable<BunkerType> GetActualUsedBunkerTypes(bool withPlan = false)
        {
            return withPlan ? UsedBunkerTypes.Union(PlannedBunkerTypes) : UsedBunkerTypes;
        }

        public TimeCharterPortSection PortSection { get; } = new TimeCharterPortSection();

        public ObservableCollection<TimeCharterPortItem> Port => PortSection.Ports;

        public string Note { get; set; }

        public bool IsEcaApplied { get; set; }

        public double? EcaWaterConsumptionCO2 { get; set; }

        public double? EcaWaterConsumptionSO2 { get; set; }

        /// <summary>
        /// The sheet holds no rule that can fail, so there is nothing to check.
        /// </summary>
        public void Validate()
        {
        }

        public SheetType SheetType => SheetType.TimeCharter;

        public IList<int> ContractIndices { get; } = new List<int>();

        /// <summary>
        /// Whether speeds and consumptions follow the Beaufort notes.
        /// </summary>
        public bool? IsUseSpeedConsumptionBFNotes { get; set; }

        public TimeCharterData Data { get; set; } = new TimeCharterData();

        public TimeCharterData GetData() => Data;

        /// <summary>
        /// The sheet's vessel, or null when none is chosen.
        /// </summary>
        public VesselSection Vessel { get; set; }

        public object Clone() => MemberwiseClone();
    }
}
