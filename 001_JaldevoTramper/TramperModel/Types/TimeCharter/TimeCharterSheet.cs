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
    }
}
