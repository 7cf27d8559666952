using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The bunker consumption of a time charter sheet, by bunker type.
    /// </summary>
    public class TimeCharterConsumptionSection : ObservableData
    {
        public ObservableCollection<BunkerConsumption> Consumptions { get; } = new ObservableCollection<BunkerConsumption>();
    }
}
